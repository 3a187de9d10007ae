namespace Website.Shared.Models
{
    /// <summary>
    /// The signed-in user as the backend describes them. Guid.Empty in CurrentOrg means no
    /// organisation is chosen.
    /// </summary>
    public class TaldevelUserDTO : IDTO
    {
        public Guid CurrentOrg { get; set; }
        public string Name { get; set; }
        public string Biography { get; set; }
        public string Color { get; set; }
        public string BMToken { get; set; }
    }
}
