namespace Website.Shared.Models
{
    /// <summary>
    /// Alerts read from one of an organisation's tables.
    /// </summary>
    public class AlertPacket
    {
    }
}
