/*
 * Describes one facet linked from a brand page by its id, numeric type, name and item count.
 */
namespace Website.Shared
{
    public class BrandPageLinkData
    {
        public string Brand { get; set; }
        public long FacetId { get; set; }
        public int FacetType { get; set; }
        public string FacetName { get; set; }
        public int ItemCount { get; set; }
    }
}
