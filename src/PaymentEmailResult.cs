/*
 * Holds one transaction's id, reference, date and value together with the payment and discount
 * applied to it.
 */
namespace Website.Shared
{
    public class PaymentEmailResult
    {
        public long SLPostedCustomerTranId { get; set; }
        public string Reference { get; set; }
        public DateTime TransactionDate { get; set; }
        public decimal TransactionValue { get; set; }
        public decimal PaymentValue { get; set; }
        public decimal DiscountValue { get; set; }
    }
}
