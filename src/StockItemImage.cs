/*
 * Records one image file for a stock item, with its position in the sort order and its creation
 * and modification times.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Website.Shared
{
    public class StockItemImage
    {
        /// <summary>
        /// The database does not generate this key, so the caller must set it before saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ID { get; set; }
        public long StockItemID { get; set; }
        public string ImageFile { get; set; } = null!;
        public int SortOrder { get; set; }
        public DateTime Created { get; set; }
        public DateTime? Modified { get; set; }
    }
}
