/*
 * Carries a user's basket items together with an applied voucher code and its discount amount.
 */
namespace Website.Shared
{
    public class BasketClient
    {
        public string UserId { get; set; }
        public string VoucherCode { get; set; }
        public decimal VoucherDiscount { get; set; }
        public List<BasketItem> BasketItems { get; set; }
    }
}
