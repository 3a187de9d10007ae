namespace Website.Shared.Models
{
    /// <summary>
    /// A Battlemetrics organisation linked to an organisation.
    /// </summary>
    public class BattlemetricsOrg
    {
    }
}
