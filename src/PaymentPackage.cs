/*
 * Bundles a payment, its allocations, a UseSettlement flag and a billing address.
 */
namespace Website.Shared
{
    public class PaymentPackage
    {
        public Payment Payment { get; set; }
        public List<PaymentAllocation> PaymentAllocations { get; set; }
        public bool UseSettlement { get; set; }
        public BillingAddress BillingAddress { get; set; }
    }
}
