/*
 * Enum of two values: OR is 0 and AND is 1, which is the default.
 */
namespace Website.Shared.Configuration
{
    public enum FilterStatement
    {
        OR,
        AND,
    }
}
