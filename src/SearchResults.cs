/*
 * Pairs a title with the stock search result items listed under it.
 */
namespace Website.Shared
{
	public class SearchResults
	{
		public string Title { get; set; } = null!;
		public IEnumerable<StockItemSR> Items { get; set; } = null!;
	}
}
