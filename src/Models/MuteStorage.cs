namespace Website.Shared.Models
{
    /// <summary>
    /// A mute as the backend keeps it.
    /// </summary>
    public class MuteStorage
    {
    }
}
