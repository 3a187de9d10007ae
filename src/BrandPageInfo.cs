/*
 * Stores a brand page's HTML and which product sections it shows, plus a change flag.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Website.Shared
{
    public class BrandPageInfo
    {
        public string Brand { get; set; }
        public string Html { get; set; }
        public bool ShowLatest { get; set; }
        public bool ShowDeals { get; set; }
        public bool ShowPopular { get; set; }
        /// <summary>
        /// HasChanged is excluded from database mapping, so it only tracks edits in memory.
        /// </summary>
        [NotMapped]
        public bool HasChanged { get; set; }

        public override string ToString() { return $"Brand: {Brand}; HasChanged: {HasChanged}"; }
    }
}
