namespace Website.Shared
{
    /// <summary>
    /// Which kit a kit builder item or stage belongs to.
    /// </summary>
    public enum ClassifiedKitType
    {
    }
}
