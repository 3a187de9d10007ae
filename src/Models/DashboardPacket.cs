namespace Website.Shared.Models
{
    /// <summary>
    /// Figures shown on an organisation's dashboard.
    /// </summary>
    public class DashboardPacket
    {
    }
}
