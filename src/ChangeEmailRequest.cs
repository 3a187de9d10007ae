/*
 * Carries the current and the new email address for an email change.
 */
namespace Website.Shared
{
    public class ChangeEmailRequest
    {
        public string OldEmail { get; set; }
        public string NewEmail { get; set; }
    }
}
