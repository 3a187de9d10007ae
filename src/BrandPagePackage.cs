/*
 * Groups a brand's item count, page settings and facet link data into one object.
 */
namespace Website.Shared
{
    public class BrandPagePackage
    {
        public BrandInfo BrandInfo { get; set; }
        public BrandPageInfo BrandPageInfo { get; set; }
        public List<BrandPageLinkData> BrandPageLinkData { get; set; }
    }
}
