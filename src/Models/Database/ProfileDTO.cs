/*
 * Holds a user's profile as a data transfer object filled by AutoMapper, while its Ignore
 * attribute leaves AllBases out of that mapping.
 */
using AutoMapper.Configuration.Annotations;

namespace Website.Shared.Models.Database
{
    public class ProfileDTO : IDTO
    {
        public string Slug { get; set; } = null!;
        public string SteamID { get; set; } = null!;
        public string DisplayName { get; set; } = null!;
        public string AvatarImageURL { get; set; } = null!;
        public string? Tagline { get; set; }
        public string? Description { get; set; } = null!;
        /// <summary>
        /// These lists and Information start as null rather than empty, so code reading them before
        /// they are assigned must check for null.
        /// </summary>
        public List<string> FeaturedVideos { get; set; } = null!;
        public List<string> FeaturedBases { get; set; } = null!;
        public int FollowerCount { get; set; }
        public string? Pronouns { get; set; }
        /// <summary>
        /// Defaults to false, so a profile is not private unless set otherwise.
        /// </summary>
        public bool Private { get; set; } = false!;
        public Dictionary<string, string> Information { get; set; } = null!;
        // not mapped from AutoMapper, should always be null until its populated later
        [Ignore]
        public List<BaseDTO> AllBases { get; set; } = null!;
    }
}
