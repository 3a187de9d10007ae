namespace Website.Shared.Configuration
{
    /// <summary>
    /// Inserting a member shifts later ordinals, so append new kinds at the end.
    /// </summary>
    public enum FilterType
    {
        UsingProxy, //BOOL
        ABWeight, //UINT
        BMHours, //UINT
        Reports, //COLLECTION
        AboveKDR, //FLOAT
        BlacklistedCountry, //LIST
        WithinHours, //RANGE
        AboveKills, //UINT
        HeadshotPercentage, //UINT
        NameMatch, //Text
    }
}
