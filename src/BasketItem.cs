namespace Website.Shared
{
    /// <summary>
    /// One line of a client basket.
    /// </summary>
    public class BasketItem
    {
    }
}
