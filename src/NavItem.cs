/*
 * Defines one navigation link with text, a URL, an optional parent id and a sort order.
 */
namespace Website.Shared
{
    public class NavItem
    {
        public long Id { get; set; }
        public string Text { get; set; }
        public long? ParentId { get; set; }
        public string Url { get; set; }
        public long SortOrder { get; set; }
    }
}
