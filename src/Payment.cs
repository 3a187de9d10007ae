/*
 * Stores one payment with its value, discount, reference, processing flags and the transaction
 * identifiers and keys recorded for it.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Website.Shared
{
    public class Payment
    {
        public long Id { get; set; }
        
        public DateTime PaymentDate { get; set; }

        /// <summary>
        /// Both amounts are stored as decimal(18,4), keeping four decimal places.
        /// </summary>
        [Column(TypeName = "decimal(18,4)")]
        public decimal PaymentValue { get; set; }

        [Column(TypeName = "decimal(18,4)")]
        public decimal DiscountValue { get; set; }

        public string PaymentReference { get; set; } 

        /// <summary>
        /// Authorization, sync, sync-back, processing and failure are separate flags, and nothing
        /// here enforces any order among them.
        /// </summary>
        public bool IsAuthorized { get; set; }
        public bool IsSynced { get; set; }
        public bool IsSyncedBack { get; set; }
        public bool IsProcessed { get; set; }
        public string VpsTxId { get; set; }
        public string SecurityKey { get; set; }
        public string VendorTxCode { get; set; }
        public string TxAuthNo { get; set; }
        public bool Failed { get; set; }
        public string UserId { get; set; }
    }
}
