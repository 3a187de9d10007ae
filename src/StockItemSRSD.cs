/*
 * Holds a stock item search row with the same fields as StockItemSR plus an optional SearchData
 * string. Unlike StockItemSR, none of its decimals carry a Column type attribute, so their
 * database precision is left to the mapping's conventions.
 */
using Website.Shared.Util;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Website.Shared
{
    public class StockItemSRSD : IItemUrl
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
        /// These four prices, MinTradeOffer and SalesFactor have no decimal(18,4) attribute here,
        /// unlike the same fields in StockItemSR.
        /// </summary>
        public decimal RetailPrice { get; set; }
        public decimal RetailOfferPrice { get; set; }
        public decimal TradePrice { get; set; }
        public decimal TradeOfferPrice { get; set; }
        public bool IsRetired { get; set; }
        public bool IsAerosol { get; set; }
        /// <summary>
        /// The department facet and the category facet each have three numbered option name and
        /// value slots, from 0 to 2. Each slot is nullable and may be empty.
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
        public int FreeStock { get; set; }
        public string MainImage { get; set; } = null!;
        public DateTime? Created { get; set; }
        public DateTime? Modified { get; set; }
        public DateTime? Updated { get; set; }
        public bool AnySkuHasStock { get; set; }
        public bool SearchPriority { get; set; }
        public bool AnySkuHasOffer { get; set; }
        public int NumSkus { get; set; }
        /// <summary>
        /// This is the only nullable price, so an item can have no minimum trade offer.
        /// </summary>
        public decimal? MinTradeOffer { get; set; }
        /// <summary>
        /// This field appears only in this type, not in StockItemSR, and it may be null.
        /// </summary>
        public string? SearchData { get; set; }
        public decimal SalesFactor { get; set; }
        public int ColoursAvailable { get; set; }
        public int SizesAvailable { get; set; }
        public int FlavoursAvailable { get; set; }
    }
}
