using Website.Shared.Models;
using Website.Shared.Models.Database;
using static Website.Shared.Tests.DataCore.StandInFixture;

namespace Website.Shared.Tests.DataCore;

/// <summary>
/// Players, alerts and the dashboard, and mutes.
/// </summary>
public class ModerationTests : IClassFixture<StandInFixture>
{
    /// <summary>
    /// This must be a server seeded under NorthWind, or AddMute is answered 404.
    /// </summary>
    private static readonly Guid EuServer = Guid.Parse("d4d4d4d4-0000-4000-8000-000000000002");
    private readonly StandInFixture standIn;
    private readonly HttpClient client;

    /// <summary>
    /// The fixture itself is kept so that State.Resolved can be read directly.
    /// </summary>
    public ModerationTests(StandInFixture standIn) => (this.standIn, client) = (standIn, standIn.Client);

    [Fact]
    public async Task ReadsAPlayersRecordCombatLogTeamFlagsAndBanLists()
    {
        var player = await DataCoreDTO.GetPlayerInfo(client, NorthWind.ToString(), Player);
        var team = await DataCoreDTO.GetTeamInfo(client, NorthWind.ToString(), Player);

        Assert.Equal(("Bo Rook", 120, 40), (player.Name, player.Kills, player.Deaths));
        // Index 1 is the second combat log line, as seeded.
        Assert.Equal("Cy Moss died", (await DataCoreDTO.GetCombatLog(client, NorthWind, Player))[1]);
        // The expected order follows the order of the team's seeded entries.
        Assert.Equal(new[] { false, true }, team.Select(x => x.IsOnVpn));
        Assert.Single(await DataCoreDTO.GetPlayerFlags(client, NorthWind));
        Assert.Equal(2, (await DataCoreDTO.GetBanLists(client, NorthWind)).Count);
    }

    [Fact]
    public async Task AnUnknownPlayerGivesAnEmptyRecordNotNull()
    {
        var player = await DataCoreDTO.GetPlayerInfo(client, NorthWind.ToString(), "76561198999999999");

        Assert.NotNull(player);
        Assert.Null(player.Name);
        Assert.Null(await DataCoreDTO.GetCombatLog(client, NorthWind, "76561198999999999"));
    }

    [Fact]
    public async Task ReadsAlertsAndDashboard_AndMarksAlertsResolved()
    {
        var key = Guid.NewGuid();

        Assert.NotNull(await DataCoreDTO.GetAllFromAPI(client, NorthWind, "reports", "50"));
        Assert.NotNull(await DataCoreDTO.GetPlayerAlertsFromAPI(client, NorthWind.ToString(), "reports", Player, "50"));
        Assert.NotNull(await DataCoreDTO.GetDashboardInfo(client, NorthWind));
        Assert.Null(await DataCoreDTO.GetDashboardInfo(client, Guid.NewGuid()));
        await DataCoreDTO.MarkAsResolved(client, "reports", key, NorthWind);
        await DataCoreDTO.MarkAllAsResolved(client, "chat", NorthWind);

        // Resolved keeps call order. MarkAllAsResolved is expected to send Guid.Empty as the key
        // with the table name "chat".
        Assert.Equal(new[] { (key, "reports"), (Guid.Empty, "chat") }, standIn.State.Resolved.Select(r => (r.Mark.key, r.Mark.data)));
    }

    [Fact]
    public async Task MutesAPlayerListsAndUnmutes()
    {
        var mute = new MuteData { SteamID = Player, Reason = "Spam", ExpireTime = new DateTime(2027, 1, 1) };

        // The answer maps the server's PublicID to the new mute key as text.
        var answer = await DataCoreDTO.AddMute(client, mute, NorthWind, EuServer);
        var whileMuted = await DataCoreDTO.GetMutes(client, NorthWind);
        // answer[12] relies on EuServer's seeded PublicID being 12. UnMute removes every NorthWind
        // mute whose SteamID is Player.
        await DataCoreDTO.UnMute(client, Guid.Parse(answer[12]), Player, NorthWind);

        Assert.Single(whileMuted);
        Assert.Empty(await DataCoreDTO.GetMutes(client, NorthWind));
    }
}
