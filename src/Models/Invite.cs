namespace Website.Shared.Models
{
    /// <summary>
    /// An invitation to join an organisation.
    /// </summary>
    public class Invite
    {
    }
}
