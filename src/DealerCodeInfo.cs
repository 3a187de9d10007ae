/*
 * Links a dealer code to a brand name and a B2B enabled flag.
 */
namespace Website.Shared
{
    public class DealerCodeInfo
    {
        public long Id { get; set; }
        public string DealerCode { get; set; }
        public string BrandName { get; set; }
        public bool B2BEnabled { get; set; }
    }
}
