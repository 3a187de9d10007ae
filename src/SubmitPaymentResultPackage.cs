/*
 * Bundles a payment submission result with its text and the next URL.
 */
namespace Website.Shared
{
    public class SubmitPaymentResultPackage
    {
        public SubmitPaymentResult Result { get; set; }
        public string ResultText { get; set; } = null!;
        public string NextUrl { get; set; } = null!;
    }
}
