/*
 * Four roles numbered 0 to 3; a default Permission value is Owner.
 */
namespace Website.Shared.Models
{
    public enum Permission
    {
        Owner,
        Manager,
        Admin,
        Moderator,
    }
}
