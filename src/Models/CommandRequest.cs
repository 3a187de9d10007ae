namespace Website.Shared.Models
{
    /// <summary>
    /// A command to run on a game server.
    /// </summary>
    public class CommandRequest
    {
    }
}
