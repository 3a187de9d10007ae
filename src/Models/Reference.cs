namespace Website.Shared.Models
{
    /// <summary>
    /// A key with one piece of text, such as a mute's key and SteamID.
    /// </summary>
    public class Reference
    {
        public Guid key { get; set; }
        public string data { get; set; }
    }
}
