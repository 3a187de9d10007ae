/*
 * Four values numbered 0 to 3 in order, matching StatusTag's first four.
 */
namespace Website.Shared.Configuration
{
    public enum ReportTag
    {
        Minor,
        Medium,
        Important,
        Urgent,
    }
}
