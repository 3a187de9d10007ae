/*
 * Represents a posted customer ledger transaction with its values, dates and allocation state,
 * plus unmapped fields used while choosing transactions to pay. Selection goes through IsSelected,
 * whose setter takes effect only when CanSelect is true and then raises IsSelectedChanged so
 * listeners can react.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Website.Shared
{
    public class CustomerTransaction
    {
        /// <summary>
        /// Backing store for IsSelected; only that property's setter writes it.
        /// </summary>
        [NotMapped]
        private bool _isSelected;

        public long SLPostedCustomerTranID { get; set; }
        public long SLCustomerAccountID { get; set; }

        public long SYSTraderTranTypeID { get; set; }
        public string TransactionTypeName { get; set; }

        public DateTime TransactionDate { get; set; }

        public string TransactionReference { get; set; }
        public string SecondReference { get; set; }

        /// <summary>
        /// Each decimal(18,4) money column keeps four decimal places, for example 12.3456.
        /// </summary>
        [Column(TypeName = "decimal(18,4)")]
        public decimal GrossValue { get; set; }

        [Column(TypeName = "decimal(18,4)")]
        public decimal TaxValue { get; set; }

        [Column(TypeName = "decimal(18,4)")]
        public decimal DiscountValue { get; set; }

        public int DayDiscountValid { get; set; }

        [Column(TypeName = "decimal(18,4)")]
        public decimal AllocatedValue { get; set; }

        public DateTime DueDate { get; set; }
        public DateTime Modified { get; set; }
        public bool FullyAllocated { get; set; }

        [Column(TypeName = "decimal(18,4)")]
        public decimal OutstandingValue { get; set; }

        /// <summary>
        /// PaymentValue, WithinSettlement and Status are not stored; they only hold values set in
        /// memory.
        /// </summary>
        [NotMapped]
        public decimal PaymentValue { get; set; }

        [NotMapped]
        public bool WithinSettlement { get; set; }

        [NotMapped]
        public string Status { get; set; }

        [NotMapped]
        public bool IsSelected
        {
            get => _isSelected;
            // A set while CanSelect is false is silently ignored and raises no event; an allowed
            // set always raises the event with null event args, even when the value is unchanged.
            set
            {
                if (CanSelect)
                {
                    _isSelected = value;
                    IsSelectedChanged?.Invoke(this, null);
                }
            }
        }

        /// <summary>
        /// True only when Status is null or empty, the transaction is not fully allocated, and its
        /// type name is not exactly "Payment" (case-sensitive).
        /// </summary>
        [NotMapped]
        public bool CanSelect => string.IsNullOrEmpty(Status) && !FullyAllocated && TransactionTypeName != "Payment";

        public event EventHandler IsSelectedChanged;

        [NotMapped]
        public string InvoiceId { get; set; }
    }
}
