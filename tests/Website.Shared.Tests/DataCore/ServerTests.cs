/*
 * Checks an organisation's server list and per-server writes through DataCoreDTO against the
 * fixture's backend. One test writes only to Iron Keep and the other only reads North Wind, so
 * sharing one backend does not make them depend on run order.
 */
using Website.Shared.Configuration;
using Website.Shared.Models;
using Website.Shared.Models.Database;
using static Website.Shared.Tests.DataCore.StandInFixture;

namespace Website.Shared.Tests.DataCore;

/// <summary>
/// An organisation's game servers.
/// </summary>
public class ServerTests : IClassFixture<StandInFixture>
{
    private readonly StandInFixture standIn;
    private readonly HttpClient client;

    public ServerTests(StandInFixture standIn) => (this.standIn, client) = (standIn, standIn.Client);

    [Fact]
    public async Task AddsChangesCommandsAndDeletesAServer()
    {
        // The address and port in this record are replaced by the ones passed to UpdateServer,
        // which is what the stored values show.
        var server = new ServerInfo(Guid.NewGuid(), 21, "Iron Keep Main", "old.example", 1, 0, 100, 0, 0, false, null!, Guid.Empty, false, 2);
        await DataCoreDTO.UpdateServer(client, server, IronKeep, "main.ironkeep.example", 28020);
        server.Overrides = new Override();
        await DataCoreDTO.UpdateServerOverrides(client, server, IronKeep);
        server.AntiteamEnabled = true;
        server.AntiteamGrouplimit = 4;
        await DataCoreDTO.UpdateServerAntiteam(client, server, IronKeep);
        await DataCoreDTO.AddCommand(client, new CommandRequest(), IronKeep, server.ServerID);

        var stored = Assert.Single(await DataCoreDTO.GetServers(client, IronKeep, false));
        Assert.Equal(("main.ironkeep.example", 28020), (stored.Address, stored.Port));
        Assert.NotNull(stored.Overrides);
        Assert.True(stored.AntiteamEnabled);
        Assert.Equal(4, stored.AntiteamGrouplimit);
        // AddCommand's effect is checked in the backend's state, matched by organisation and
        // server ID.
        Assert.Contains(standIn.State.Commands, c => c.Org == IronKeep && c.Server == server.ServerID);

        await DataCoreDTO.DeleteServer(client, server, IronKeep);
        Assert.Empty(await DataCoreDTO.GetServers(client, IronKeep, false));
    }

    [Fact]
    public async Task AllServersIsAddedUnlessFalse_AndTheListIsOrderedByAddress()
    {
        // By default an "All Servers" entry with an empty ID heads the list. Passing false drops
        // it and leaves the real servers ordered by address.
        var withAll = await DataCoreDTO.GetServers(client, NorthWind);
        var withoutAll = await DataCoreDTO.GetServers(client, NorthWind, false);

        Assert.Equal(new[] { "All Servers", "North Wind EU", "North Wind US" }, withAll.Select(x => x.Name));
        Assert.Equal(Guid.Empty, withAll[0].ServerID);
        Assert.Equal(new[] { "eu.northwind.example", "us.northwind.example" }, withoutAll.Select(x => x.Address));
        // An unknown organisation gives null, not an empty list.
        Assert.Null(await DataCoreDTO.GetServers(client, Guid.NewGuid()));
    }
}
