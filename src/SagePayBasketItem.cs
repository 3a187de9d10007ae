/*
 * Holds one basket line with a quantity and optional money amounts.
 */
namespace Website.Shared
{
    public class SagePayBasketItem
    {
        public string Item { get; set; }
        public int Quantity { get; set; }
        public decimal? ItemValue { get; set; }
        public decimal? ItemTax { get; set; }
        public decimal? ItemTotal { get; set; }
        public decimal? LineTotal { get; set; }

        /// <summary>
        /// Joins the fields with colons, formatting amounts to two decimals, while a null amount
        /// becomes empty, for example "Pen:2:1.00::1.20:2.40".
        /// </summary>
        public override string ToString() { return $"{Item}:{Quantity}:{ItemValue:0.00}:{ItemTax:0.00}:{ItemTotal:0.00}:{LineTotal:0.00}"; }
    }
}
