/*
 * Holds one stock item as a flat search result row that implements IItemUrl. The row combines
 * names and codes, four prices, stock and SKU summaries, timestamps, and department, category and
 * discipline facet ids. StockItemSRSD carries the same fields plus SearchData.
 */
using Website.Shared.Util;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Website.Shared
{
	public class StockItemSR : IItemUrl
	{
		public string Url { get; set; } = null!;
		public string Brand { get; set; } = null!;
		public string ModelCode { get; set; } = null!;
		public string ModelCodeSingle { get; set; } = null!;
		public string ModelName { get; set; } = null!;
		public string DealerCode { get; set; } = null!;
		public int ModelYear { get; set; }
		public string Colour { get; set; } = null!;
		/// <summary>
		/// Every decimal here maps to a decimal(18,4) column, so the database keeps four places
		/// after the point and fourteen before it.
		/// </summary>
		[Column(TypeName = "decimal(18,4)")]
		public decimal RetailPrice { get; set; }
		[Column(TypeName = "decimal(18,4)")]
		public decimal RetailOfferPrice { get; set; }
		[Column(TypeName = "decimal(18,4)")]
		public decimal TradePrice { get; set; }
		[Column(TypeName = "decimal(18,4)")]
		public decimal TradeOfferPrice { get; set; }
		public bool IsRetired { get; set; }
		public bool IsAerosol { get; set; }
		/// <summary>
		/// The department facet and the category facet each take up to three option name and value
		/// id pairs, numbered 0 to 2. All of these ids are nullable, so any slot can be left empty.
		/// </summary>
		public long? DeptFacetID { get; set; }
		public long? DeptFacetOptionName0ID { get; set; }
		public long? DeptFacetOptionValue0ID { get; set; }
		public long? DeptFacetOptionName1ID { get; set; }
		public long? DeptFacetOptionValue1ID { get; set; }
		public long? DeptFacetOptionName2ID { get; set; }
		public long? DeptFacetOptionValue2ID { get; set; }
		public long? CatFacetID { get; set; }
		public long? CatFacetOptionName0ID { get; set; }
		public long? CatFacetOptionValue0ID { get; set; }
		public long? CatFacetOptionName1ID { get; set; }
		public long? CatFacetOptionValue1ID { get; set; }
		public long? CatFacetOptionName2ID { get; set; }
		public long? CatFacetOptionValue2ID { get; set; }
		public long? DisciplineFacetID { get; set; }
		/// <summary>
		/// This is a plain count, unlike the two SKU flags and NumSkus below.
		/// </summary>
		public int FreeStock { get; set; }
		public string MainImage { get; set; } = null!;
		public DateTime? Created { get; set; }
		public DateTime? Modified { get; set; }
		public DateTime? Updated { get; set; }
		public bool AnySkuHasStock { get; set; }
		public bool SearchPriority { get; set; }
		public bool AnySkuHasOffer { get; set; }
		public int NumSkus { get; set; }
		[Column(TypeName = "decimal(18,4)")]
		public decimal? MinTradeOffer { get; set; }
		[Column(TypeName = "decimal(18,4)")]
		public decimal SalesFactor { get; set; }
		public int ColoursAvailable { get; set; }
		public int SizesAvailable { get; set; }
		public int FlavoursAvailable { get; set; }
	}
}
