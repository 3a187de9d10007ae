/*
 * Holds a user's account data as a data transfer object: name, Steam and optional Discord IDs,
 * role, creation time, avatar and profile text.
 */
namespace Website.Shared.Models.Database
{
    public class RadiumUserDTO : IDTO
    {
        public string Name { get; set; } = null!;
        public string SteamId { get; set; } = null!;
        public string? DiscordId { get; set; }
        public string? DiscordName { get; set; }
        public string Role { get; set; } = null!;
        public DateTime CreateDate { get; set; }
        public string AvatarImageURL { get; set; } = null!;
        public string? Color { get; set; }
        public string? Biography { get; set; }
    }
}
