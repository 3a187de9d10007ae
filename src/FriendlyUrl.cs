/*
 * Maps a friendly name to a page title and a query.
 */
namespace Website.Shared
{
    public class FriendlyUrl
    {
        public string FriendlyName { get; set; }
        public string Title { get; set; }
        public string Query { get; set; }
    }
}
