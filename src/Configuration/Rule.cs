/*
 * Two values: Whitelist is 0, which is the default, and Blacklist is 1.
 */
namespace Website.Shared.Configuration
{
    public enum Rule
    {
        Whitelist,
        Blacklist,
    }
}
