/*
 * Pairs a product code with a quantity, as listed in CSV import results.
 */
namespace Website.Shared
{
    public class CodeQtyPair
    {
        public string Code { get; set; }
        public int Qty { get; set; }
    }
}
