/*
 * Records a user's premium status: id, join date, subscription type and booster flag.
 */
namespace Website.Shared.Models;

public class PremiumUserDTO : IDTO
{
    public ulong userID { get; set; }
    public DateTime joinDate { get; set; }
    public SubscriptionType subType { get; set; }
    public bool isNitroBooster { get; set; }
}
