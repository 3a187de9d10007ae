/*
 * Round-trips DTOs through JSON as each side uses them. For most DTOs, System.Text.Json writes
 * with web defaults and reads back with the shared case-insensitive options; ServerInfo goes
 * through Json.NET both ways. The checks cover renamed member casing, unsigned and decimal values,
 * and the default for an omitted field.
 */
using System.Text.Json;
using Newtonsoft.Json;
using Website.Server.Features.Bases;
using Website.Shared.Constants;
using Website.Shared.Models;
using static Website.Server.Features.Bases.RustManifestDTO;

namespace Website.Shared.Tests;

/// <summary>
/// The DTOs survive a round trip as their users send them.
/// </summary>
public class JsonTests
{
    [Fact]
    public void Manifest_VoucherAndBasket_SurviveSystemTextJsonCaseInsensitive()
    {
        var blueprint = new RustBlueprint(new() { new RustItemAmount(-151838493, 50f) }, new() { 1 }, false, true, true, "rare", 2, 125, 62, false);
        var manifest = new RustManifestDTO
        {
            Version = "2026.12",
            Items = { new RustItem("ak.png", "rifle.ak", "Assault Rifle", "rifle.ak.entity", "ak.model", 1545779598, new() { "Weapon" }, blueprint, "Weapon") },
            Entities = { new RustEntity("box.wooden", "assets/box.prefab", 42u, new() { "StorageContainer" }) },
        };
        var voucher = new Voucher { Code = "SAVE10", DiscountAmount = 10m, Expiry = new DateTime(2027, 1, 1), UseLimit = 5 };
        var basket = new BasketClient { UserId = "u1", VoucherCode = "SAVE10", VoucherDiscount = 2.5m, BasketItems = new() { new BasketItem() } };

        // A web server writes camelCase names; the client reads them back case-insensitively.
        var server = new JsonSerializerOptions(JsonSerializerDefaults.Web);
        var manifestBack = System.Text.Json.JsonSerializer.Deserialize<RustManifestDTO>(System.Text.Json.JsonSerializer.Serialize(manifest, server), JsonOptions.CaseInsensitive)!;
        var voucherBack = System.Text.Json.JsonSerializer.Deserialize<Voucher>(System.Text.Json.JsonSerializer.Serialize(voucher, server), JsonOptions.CaseInsensitive)!;
        var basketBack = System.Text.Json.JsonSerializer.Deserialize<BasketClient>(System.Text.Json.JsonSerializer.Serialize(basket, server), JsonOptions.CaseInsensitive)!;

        var item = Assert.Single(manifestBack.Items);
        Assert.Equal("ak.model", item.Model);
        // Blueprint members are already camelCase and so match the written names exactly.
        // PascalCase members such as Model rely on case-insensitive reading.
        Assert.Equal(125, item.Blueprint.scrapRequired);
        Assert.Equal(50f, item.Blueprint.ingredients[0].amount);
        Assert.Equal(42u, manifestBack.Entities[0].PrefabID);
        Assert.Equal(5, voucherBack.UseLimit);
        Assert.Equal(10m, voucherBack.DiscountAmount);
        // Active is never set on the voucher, yet it reads back true.
        Assert.True(voucherBack.Active);
        Assert.Equal(2.5m, basketBack.VoucherDiscount);
        Assert.Single(basketBack.BasketItems);
    }

    [Fact]
    public void ServerInfo_SurvivesJsonNet_AndKeepsTheGroupLimitDefaultWhenOmitted()
    {
        var server = new ServerInfo(Guid.NewGuid(), 7, "EU Main", "10.0.0.5", 28015, 50, 200, 3, 1, true, null!, Guid.NewGuid(), true, 4);

        var back = JsonConvert.DeserializeObject<ServerInfo>(JsonConvert.SerializeObject(server))!;
        // Only Name is present, so AntiteamGrouplimit takes its default of 2, the same value
        // ServerTests passes last to the constructor.
        var partial = JsonConvert.DeserializeObject<ServerInfo>("{\"Name\":\"EU Main\"}")!;

        Assert.Equal(server.ServerID, back.ServerID);
        Assert.Equal("10.0.0.5", back.Address);
        Assert.Equal(4, back.AntiteamGrouplimit);
        Assert.True(back.AntiteamEnabled);
        Assert.Equal(2, partial.AntiteamGrouplimit);
    }
}
