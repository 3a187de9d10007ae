/*
 * Pairs a web order with its list of order lines.
 */
namespace Website.Shared
{
    public class OrderDetails
    {
        public WebOrder Order { get; set; }
        public List<WebOrderLine> OrderLines { get; set; }
    }
}
