namespace Website.Shared.Models
{
    /// <summary>
    /// A ban list an organisation can use.
    /// </summary>
    public class BanList
    {
    }
}
