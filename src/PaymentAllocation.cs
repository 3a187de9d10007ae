namespace Website.Shared
{
    /// <summary>
    /// Part of a payment set against one transaction.
    /// </summary>
    public class PaymentAllocation
    {
    }
}
