/*
 * Links one stock item to a facet option given by a name id and a value id.
 */
namespace Website.Shared
{
    public class StockItemFacetOption
    {
        public long Id { get; set; }
        public long StockItemId { get; set; }
        public long FacetOptionNameId { get; set; }
        public long FacetOptionValueId { get; set; }
    }
}
