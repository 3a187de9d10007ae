/*
 * Defines which stock items are offered at each numbered stage of a builder for a given kit type
 * and item type, and the title and text shown for each stage of a kit type.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Website.Shared
{
    public class ClassifiedBuilderItem
    {
        public long Id { get; set; }
        public ClassifiedKitType KitType { get; set; }
        public ClassifiedItemType ItemType { get; set; }
        public int Stage { get; set; }
        /// <summary>
        /// StockItemId holds the key of the StockItem navigation property beside it.
        /// </summary>
        public long StockItemId { get; set; }
        public StockItem StockItem { get; set; }
        /// <summary>
        /// Selected is not mapped to the database, so it only records a choice in memory.
        /// </summary>
        [NotMapped]
        public bool Selected { get; set; }
    }

    public class ClassifiedBuilderStageName
    {
        public long Id { get; set; }
        public ClassifiedKitType KitType { get; set; }
        public int Stage { get; set; }
        public string Title { get; set; }
        public string Narative { get; set; }
    }
}
