namespace Website.Shared.Models
{
    /// <summary>
    /// Carries a configuration serialized to JSON text in Data.
    /// </summary>
    public class ConfigPackage
    {
        public string Data { get; set; }
    }
}
