/*
 * Lists base tags, from group sizes Solo through Zerg to build and defense traits; values are
 * numbered from zero in declaration order.
 */
namespace Website.Shared.Models.Database
{
    public enum BaseTag
    {
        Solo,
        Duo,
        Trio,
        SmallGroup,
        LargeGroup,
        Zerg,
        Budget,
        Modded,
        MultiTC,
        Floorstacked,
        StabilityBunker,
        RoofBunkers,
        OtherBunker,
        InnerPeeks,
        OuterPeeks,
        RoofDefenses
    }
}
