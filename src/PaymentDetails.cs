/*
 * Groups a payment with its allocations and the related customer transactions.
 */
namespace Website.Shared
{
    public class PaymentDetails
    {
        public Payment Payment { get; set; }
        public List<PaymentAllocation> PaymentAllocations { get; set; }
        public List<CustomerTransaction> CustomerTransactions { get; set; }
    }
}
