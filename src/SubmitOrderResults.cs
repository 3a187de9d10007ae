/*
 * Returns the outcome of submitting an order: a result value, the next URL, order and back-order
 * numbers, and exception and error text.
 */
namespace Website.Shared
{
    public class SubmitOrderResults
    {
        public SubmitPaymentResult Result { get; set; }
        public string NextUrl { get; set; } = null!;
        public long OrderNumber { get; set; }
        public long BackOrderNumber { get; set; }
        public string ExceptionMessage { get; set; } = null!;
        public string? ErrorMesssage { get; set; }
    }
}
