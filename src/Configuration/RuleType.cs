/*
 * Three values numbered 0 to 2: ASN, Address, SteamID.
 */
namespace Website.Shared.Configuration
{
    public enum RuleType
    {
        ASN,
        Address,
        SteamID,
    }
}
