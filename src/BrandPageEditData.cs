/*
 * Bundles the brand item counts with the brand page settings for editing.
 */
namespace Website.Shared
{
    public class BrandPageEditData
    {
        public List<BrandInfo> BrandInfos { get; set; }
        public List<BrandPageInfo> BrandPageInfos { get; set; }
    }
}
