/*
 * Records one voucher code that was used, the discount it gave, and the order or back order it
 * applied to.
 */
namespace Website.Shared
{
    public class UsedVoucher
    {
        public long Id { get; set; }
        public string VoucherCode { get; set; } = null!;
        /// <summary>
        /// Both order links are nullable, so a use can name either one, both, or neither.
        /// </summary>
        public long? OrderNumber { get; set; }
        public long? BackorderNumber { get; set; }
        public decimal DiscountReceived { get; set; }
    }
}
