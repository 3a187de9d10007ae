/*
 * Records a status and status detail for a vendor transaction code, with the user, the vendor and
 * the creation time.
 */
namespace Website.Shared
{
    public class SagePayError
    {
        public long Id { get; set; }
        public string UserId { get; set; }
        public string Vendor { get; set; }
        public string Status { get; set; }
        public string StatusDetail { get; set; }
        public string VendorTxCode { get; set; }
        public DateTime Created { get; set; }
    }
}
