namespace Website.Shared.Configuration
{
    /// <summary>
    /// Per-server settings that replace the organisation's configuration.
    /// </summary>
    public class Override
    {
    }
}
