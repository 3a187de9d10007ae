/*
 * Lists visibility states, with implicit integer values from 0 for PRIVATE to 6 for BASECONTEST.
 */
namespace Website.Shared.Models.Database
{
    public enum VisibilityStatus
    {
        PRIVATE,
        FRIENDSONLY,
        CODEONLY,
        PUBLIC,
        FEATURED,
        BOTW,
        BASECONTEST
    }
}
