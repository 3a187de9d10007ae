/*
 * Eight tiers numbered 0 to 7; the default value is None.
 */
namespace Website.Shared.Models
{
    public enum Subscription
    {
        None,
        Enabled,
        Starter,
        StarterPlus,
        Pro,
        ProPlus,
        Enterprise,
        EnterprisePlus,
    }
}
