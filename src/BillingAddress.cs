namespace Website.Shared
{
    /// <summary>
    /// Card holder's address sent with a payment.
    /// </summary>
    public class BillingAddress
    {
    }
}
