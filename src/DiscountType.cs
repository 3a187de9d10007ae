namespace Website.Shared
{
    /// <summary>
    /// How a voucher's DiscountAmount is applied.
    /// </summary>
    public enum DiscountType
    {
    }
}
