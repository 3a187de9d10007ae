/*
 * Pairs a brand name with a count of its items.
 */
namespace Website.Shared
{
    public class BrandInfo
    {
        public string Brand { get; set; }
        public int ItemCount { get; set; }
    }
}
