namespace Website.Shared.Configuration
{
    /// <summary>
    /// An organisation's moderation configuration, stored by the backend.
    /// </summary>
    public class TaldevelConfiguration
    {
    }
}
