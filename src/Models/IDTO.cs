namespace Website.Shared.Models
{
    /// <summary>
    /// Marks a type exchanged with the backend as data.
    /// </summary>
    public interface IDTO
    {
    }
}
