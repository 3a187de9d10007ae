namespace Website.Shared
{
    /// <summary>
    /// Role of a stock item within a kit builder.
    /// </summary>
    public enum ClassifiedItemType
    {
    }
}
