/*
 * Defines the two role name strings as compile-time constants for use across the code.
 */
namespace Website.Shared.Constants
{
    public class Roles
    {
        public const string User = "User";
        public const string Admin = "Admin";
    }
}
