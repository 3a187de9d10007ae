/*
 * Links one stock item to one facet through their ids.
 */
namespace Website.Shared
{
    public class StockItemFacet
    {
        public long Id { get; set; }
        public long StockItemId { get; set; }
        public long FacetId { get; set; }
    }
}
