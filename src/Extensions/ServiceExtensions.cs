/*
 * Declares a class with no members, so it adds no behavior.
 */
namespace Website.Shared.Extensions
{
    public class ServiceExtensions
    {
    }
}
