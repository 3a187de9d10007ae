/*
 * Stores a search query with a hashed IP address and an id.
 */
namespace Website.Shared
{
    public class NoHitSearch
    {
        public long Id { get; set; }
        public string IpHash { get; set; }
        public string Query { get; set; }
    }
}
