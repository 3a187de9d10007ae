namespace Website.Shared.Util;

/// <summary>
/// What ItemUrl.Make needs of a product to build its page address.
/// </summary>
public interface IItemUrl {
    string Brand { get; }
    string ModelName { get; }
    string ModelCodeSingle { get; }
}
