namespace Website.Shared.Models
{
    /// <summary>
    /// Terms on which two organisations share data.
    /// </summary>
    public class SharingAgreement
    {
    }
}
