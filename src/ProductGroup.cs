/*
 * Identifies a product group by numeric id, code and name.
 */
namespace Website.Shared
{
    public class ProductGroup
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
