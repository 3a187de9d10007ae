namespace Website.Shared.Models
{
    /// <summary>
    /// A player's base, as listed on a profile.
    /// </summary>
    public class BaseDTO
    {
    }
}
