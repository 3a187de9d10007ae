/*
 * Counts how often one stock item was bought with another item.
 */
namespace Website.Shared
{
    public class FreqBoughtTogether
    {
        public long StockItemId { get; set; }
        public long BoughtWithId { get; set; }
        public int Count { get; set; }
    }
}
