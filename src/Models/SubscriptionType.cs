/*
 * Lists subscription kinds, numbered from 0 for OneMonth to 3 for Nitro in declaration order.
 */
namespace Website.Shared.Models
{
    public enum SubscriptionType
    {
        OneMonth,
        ThreeMonth,
        Permanent,
        Nitro,
    }
}
