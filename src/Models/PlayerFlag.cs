namespace Website.Shared.Models
{
    /// <summary>
    /// A flag an organisation has set on players.
    /// </summary>
    public class PlayerFlag
    {
    }
}
