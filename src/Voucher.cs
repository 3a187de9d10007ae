/*
 * Describes a discount voucher and two companion shapes with the same field names. One holds a
 * per-field error message and the other holds per-field validity flags plus an overall result.
 */
using System.ComponentModel.DataAnnotations;


namespace Website.Shared;


public class Voucher {
    public string Code { get; set; }
    public string Description { get; set; }

    public string ItemCode { get; set; }
    public string ModelCode { get; set; }
    public string ModelCodeSingle { get; set; }
    public string Brand { get; set; }

    /// <summary>
    /// Both IDs are nullable, so a voucher may leave either unset.
    /// </summary>
    public long? DepartmentID { get; set; }
    public long? CategoryID { get; set; }

    public decimal MinSpend { get; set; }
    public int MinQuantity { get; set; }

    /// <summary>
    /// A newly constructed voucher starts active.
    /// </summary>
    public bool Active { get; set; } = true;

    public bool BlockOffer { get; set; }

    public DiscountType DiscountType { get; set; }
    public decimal DiscountAmount { get; set; }

    public DateTime? Expiry { get; set; }

    /// <summary>
    /// UseLimit may be null, while UseCount starts at zero.
    /// </summary>
    public int? UseLimit { get; set; }
    public int UseCount { get; set; }
}

public class VoucherErrors {

    /// <summary>
    /// Each message defaults to the empty string rather than null.
    /// </summary>
    public string Code { get; set; } = "";
    public string Description { get; set; } = "";
    public string ItemCode { get; set; } = "";
    public string ModelCode { get; set; } = "";
    public string ModelCodeSingle { get; set; } = "";
    public string Brand { get; set; } = "";
    public string MinSpend { get; set; } = "";
    public string DiscountAmount { get; set; } = "";
    public string UseLimit { get; set; } = "";
    public string MinQuantity { get; set; } = "";

}

public class VoucherValid {
    public bool Code { get; set; }
    public bool Description { get; set; }
    public bool ItemCode { get; set; }
    public bool ModelCode { get; set; }
    public bool ModelCodeSingle { get; set; }
    public bool Brand { get; set; }
    public bool MinSpend { get; set; }
    public bool DiscountAmount { get; set; }
    public bool UseLimit { get; set; }
    public bool MinQuantity { get; set; }

    /// <summary>
    /// Stored as its own property; nothing here derives it from the per-field flags.
    /// </summary>
    public bool AllValid { get; set; }
}
