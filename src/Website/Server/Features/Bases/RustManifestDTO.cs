/*
 * Describes a versioned manifest of game entities and items. Entities pair names with a prefab id
 * and component names; items add display data, a category and a blueprint whose ingredients point
 * to items by id with float amounts.
 */
using Website.Shared.Models;

namespace Website.Server.Features.Bases;

public class RustManifestDTO : IDTO
{
    public string Version { get; set; }
    public DateTime LastUpdated { get; set; }
    public List<RustEntity> Entities { get; set; } = new();
    public List<RustItem> Items { get; set; } = new();

    public record RustEntity(
        string Shortname,
        string Fullname,
        uint PrefabID,
        List<string> Components);

    public record RustItem(
        string Image,
        string Shortname,
        string Name,
        string HeldEntity,
        string Model,
        int Id,
        List<string> Components,
        RustBlueprint Blueprint,
        string Category)
    {
        /// <summary>
        /// Redeclares Model as get-only, so unlike the other positional members it cannot be set by
        /// an initializer or a with-expression.
        /// </summary>
        public string Model { get; } = Model;
    }

    public record RustBlueprint(
        List<RustItemAmount> ingredients,
        List<int> additionalUnlocks,
        bool defaultBlueprint,
        bool userCraftable,
        bool isResearchable,
        string rarity,
        int workbenchLevelRequired,
        int scrapRequired,
        int scrapFromRecycle,
        bool NeedsSteamItem);

    public record RustItemAmount(int itemID, float amount);
}
