/*
 * Links a product group to a quantity break and a discount stored to four decimal places.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Website.Shared
{
    public class QuantityBreakDiscount
    {
        /// <summary>
        /// Each new instance gets a fresh GUID string as its Id unless one is assigned.
        /// </summary>
        public string Id { get; set; } = Guid.NewGuid().ToString();
        public long ProductGroupId { get; set; }
        public string ProductGroupCode { get; set; }
        public string ProductGroupName { get; set; }
        public int QuantityBreak { get; set; }
        [Column(TypeName = "decimal(18,4)")]
        public decimal Discount { get; set; }
    }
}
