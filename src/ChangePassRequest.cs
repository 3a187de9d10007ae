/*
 * Carries an email with the old and new passwords for a password change.
 */
namespace Website.Shared
{
    public class ChangePassRequest
    {
        public string Email { get; set; }
        public string OldPass { get; set; }
        public string NewPass { get; set; }
    }
}
