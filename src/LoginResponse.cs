/*
 * Reports whether a login succeeded and whether the account is locked out.
 */
namespace Website.Shared
{
    public class LoginResponse
    {
        public bool Success { get; set; }
        public bool LockedOut { get; set; }
    }
}
