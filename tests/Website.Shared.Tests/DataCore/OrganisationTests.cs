/*
 * Exercises organisation and membership calls of DataCoreDTO against the fixture's HTTP backend.
 * Each class gets its own seeded backend. Within a class the tests share that backend, so each
 * test writes only to organisations the other test leaves alone or only reads.
 */
using Website.Shared.Models;
using Website.Shared.Models.Database;
using static Website.Shared.Tests.DataCore.StandInFixture;

namespace Website.Shared.Tests.DataCore;

/// <summary>
/// Organisations.
/// </summary>
public class OrganisationTests : IClassFixture<StandInFixture>
{
    private readonly HttpClient client;

    public OrganisationTests(StandInFixture standIn) => client = standIn.Client;

    [Fact]
    public async Task CreatesEditsAndReadsOrganisations()
    {
        await DataCoreDTO.CreateOrg(client, new OrganizationPacket { Name = "Frost Bay", Owner = UserId, Icon = "frost.png", Color = "#99ccff", DiscordID = 444 });
        // The new organisation's ID is found by looking it up by name in the full list. Single
        // also fails if that name appears twice.
        var created = (await DataCoreDTO.GetOrganizations(client, true)).Single(o => o.name == "Frost Bay");
        await DataCoreDTO.EditOrg(client, new OrganizationPacket { Name = "Frost Harbour", Owner = UserId, Icon = "frost.png", Color = "#99ccff", DiscordID = 445, BattlemetricsToken = "bm-frost" }, created.id);
        await DataCoreDTO.UpdateBattlemetricsID(client, 9001, created.id);

        var edited = await DataCoreDTO.GetOrganization(client, created.id);
        // These two assertions read the snapshot taken before the edit. The backend gives the
        // created organisation public_id 4 and records its creator as sole Owner.
        Assert.Equal(4, created.public_id);
        Assert.Equal(new List<Permission> { Permission.Owner }, created.users[UserId]);
        Assert.Equal("Frost Harbour", edited.name);
        // The Discord ID goes out as the number 445 but the read model carries it as the string
        // "445".
        Assert.Equal("445", edited.discord_id);
        Assert.Equal(9001, edited.bm_id);
        // The permission follows the Battlemetrics token that the edit set. Iron Keep, which
        // nothing here edits, reports false.
        Assert.True(await DataCoreDTO.GetBattlemetricsPerms(client, created.id));
        Assert.False(await DataCoreDTO.GetBattlemetricsPerms(client, IronKeep));
        Assert.Single(await DataCoreDTO.GetBattlemetricsOrgs(client, NorthWind));
        Assert.Equal(IronKeep, (await DataCoreDTO.GetCurrentOrg(client, new TaldevelUserDTO { CurrentOrg = IronKeep })).id);
        // North Wind is seeded as reputable too, yet only Ember Isle comes back. So the queried
        // organisation is left out of its own list.
        Assert.Equal(EmberIsle, Assert.Single(await DataCoreDTO.GetReputableOrgs(client, NorthWind)).id);
        Assert.True(await DataCoreDTO.OwnsDiscord(client, 111));
        Assert.False(await DataCoreDTO.OwnsDiscord(client, 999));
        Assert.Null(await DataCoreDTO.GetOrganization(client, Guid.NewGuid()));
    }

    [Fact]
    public async Task CurrentOrgFallsBackToTheFirst_AndGuildZeroIsOwnedWithoutAsking()
    {
        // An empty current org and one the user does not belong to (Ember Isle) both fall back to
        // North Wind.
        Assert.Equal(NorthWind, (await DataCoreDTO.GetCurrentOrg(client, new TaldevelUserDTO { CurrentOrg = Guid.Empty })).id);
        Assert.Equal(NorthWind, (await DataCoreDTO.GetCurrentOrg(client, new TaldevelUserDTO { CurrentOrg = EmberIsle })).id);
        // A client with no base address throws on any request. So getting true for guild 0 proves
        // the answer comes without a call.
        Assert.True(await DataCoreDTO.OwnsDiscord(new HttpClient(), 0));
    }
}

/// <summary>
/// Members and invites.
/// </summary>
public class MemberTests : IClassFixture<StandInFixture>
{
    private readonly HttpClient client;

    public MemberTests(StandInFixture standIn) => client = standIn.Client;

    [Fact]
    public async Task InviteAcceptGroupAndRemove()
    {
        // The signed-in user invites themselves so the same client can accept. Accepting makes
        // them a member holding just the invited Admin permission.
        await DataCoreDTO.InviteUser(client, UserId, Permission.Admin, EmberIsle);
        await DataCoreDTO.AcceptInvite(client, EmberIsle);
        await DataCoreDTO.UpdateGroup(client, NorthWind, Player, "Staff");
        await DataCoreDTO.RemoveUser(client, NorthWind, Player);

        Assert.Equal(new List<Permission> { Permission.Admin }, (await DataCoreDTO.GetOrganization(client, EmberIsle)).users[UserId]);
        Assert.Equal(2, (await DataCoreDTO.GetOrganizationUsers(client, EmberIsle)).Count);
        var northWind = await DataCoreDTO.GetOrganization(client, NorthWind);
        // Taken together, these two assertions show that removing Player from the users leaves
        // their Staff group membership in place.
        Assert.Contains(Player, northWind.groups.Single(g => g.Name == "Staff").Users);
        Assert.False(northWind.users.ContainsKey(Player));
    }

    [Fact]
    public async Task DeniedOrCancelledInvitesLeaveNothingToAccept()
    {
        await DataCoreDTO.InviteUser(client, UserId, Permission.Admin, IronKeep);
        await DataCoreDTO.DenyInvite(client, IronKeep);
        // Accepting after a deny, and again after a cancel, changes nothing. The user keeps the
        // Manager permission seeded for Iron Keep rather than Admin or Moderator.
        await DataCoreDTO.AcceptInvite(client, IronKeep);
        await DataCoreDTO.InviteUser(client, UserId, Permission.Moderator, IronKeep);
        await DataCoreDTO.CancelInvite(client, IronKeep, UserId);
        await DataCoreDTO.AcceptInvite(client, IronKeep);

        Assert.Equal(new List<Permission> { Permission.Manager }, (await DataCoreDTO.GetOrganization(client, IronKeep)).users[UserId]);
    }
}
