namespace Website.Shared
{
    /// <summary>
    /// Outcome of submitting an order or payment.
    /// </summary>
    public enum SubmitPaymentResult
    {
    }
}
