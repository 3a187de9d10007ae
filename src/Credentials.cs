/*
 * Holds a login email, a password and whether the login should be remembered.
 */
namespace Website.Shared
{
    public class Credentials
    {
        public string Email { get; set; }
        public string Pass { get; set; }
        public bool Remember { get; set; }
    }
}
