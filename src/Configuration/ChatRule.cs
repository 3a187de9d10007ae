/*
 * Enum of four values numbered 0 to 3: Text, Regex, IgnoreText, IgnoreRegex.
 */
namespace Website.Shared.Configuration
{
    public enum ChatRule
    {
        Text,
        Regex,
        IgnoreText,
        IgnoreRegex,
    }
}
