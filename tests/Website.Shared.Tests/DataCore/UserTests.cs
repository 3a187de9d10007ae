/*
 * Covers the signed-in user's identity, rights and account edits through DataCoreDTO. WhoAmITests
 * and MyAccountTests are separate classes, so each gets its own seeded backend. As a result, the
 * active-org change made in MyAccountTests cannot break WhoAmITests, which expects North Wind.
 */
using Website.Shared.Models;
using Website.Shared.Models.Database;
using static Website.Shared.Tests.DataCore.StandInFixture;

namespace Website.Shared.Tests.DataCore;

/// <summary>
/// Who the signed-in user is and what they may do.
/// </summary>
public class WhoAmITests : IClassFixture<StandInFixture>
{
    private readonly HttpClient client;

    public WhoAmITests(StandInFixture standIn) => client = standIn.Client;

    [Fact]
    public async Task ReadsTheSignedInUserAndTheirRights()
    {
        var user = await DataCoreDTO.GetClientInfo(client);

        Assert.Equal("Ada Vance", user.Name);
        Assert.Equal(NorthWind, user.CurrentOrg);
        Assert.True(await DataCoreDTO.IsManager(client, user));
        Assert.True(await DataCoreDTO.IsAdmin(client, user));
        // Reputability follows the user's CurrentOrg: North Wind is reputable and Iron Keep is
        // not.
        Assert.True(await DataCoreDTO.IsReputable(client, user));
        Assert.False(await DataCoreDTO.IsReputable(client, new TaldevelUserDTO { CurrentOrg = IronKeep }));
        Assert.True(await DataCoreDTO.DoesUserExist(client, Player));
        Assert.False(await DataCoreDTO.DoesUserExist(client, "76561198999999999"));
        // The sign-in URL is the client's base address with "signin" appended.
        Assert.Equal(new Uri(client.BaseAddress!, "signin").ToString(), await DataCoreDTO.GetSigninURL(client));
    }

    [Fact]
    public async Task EmptyOrgAsksNothing_AndANon200ReplyGivesFalseNullOrError()
    {
        // A client with no address throws on any request, so these prove none is made.
        var noServer = new HttpClient();
        var noOrg = new TaldevelUserDTO { CurrentOrg = Guid.Empty };
        Assert.False(await DataCoreDTO.IsManager(noServer, noOrg));
        Assert.False(await DataCoreDTO.IsAdmin(noServer, noOrg));
        Assert.False(await DataCoreDTO.IsReputable(noServer, noOrg));

        var unknownOrg = new TaldevelUserDTO { CurrentOrg = Guid.NewGuid() };
        // A real request about an organisation the backend does not know also answers false.
        Assert.False(await DataCoreDTO.IsManager(client, unknownOrg));
        // Every path under "nothing/" misses, so each call gets a non-200 reply and falls back to
        // null, "/error" or false.
        var wrongPath = new HttpClient { BaseAddress = new Uri(client.BaseAddress!, "nothing/") };
        Assert.Null(await DataCoreDTO.GetClientInfo(wrongPath));
        Assert.Equal("/error", await DataCoreDTO.GetSigninURL(wrongPath));
        Assert.False(await DataCoreDTO.DoesUserExist(wrongPath, Player));
    }
}

/// <summary>
/// The user's own account.
/// </summary>
public class MyAccountTests : IClassFixture<StandInFixture>
{
    private readonly HttpClient client;

    public MyAccountTests(StandInFixture standIn) => client = standIn.Client;

    [Fact]
    public async Task UpdatesProfileActiveOrgAndPicture()
    {
        // BMToken is sent as null and reads back as an empty string.
        await DataCoreDTO.UpdateClientInfo(client, new TaldevelUserDTO { Name = "Ada V.", Biography = "Now on Iron Keep.", Color = "#00aa00", BMToken = null! });
        await DataCoreDTO.UpdateActiveOrg(client, IronKeep);
        var picture = new byte[] { 0x89, 0x50, 0x4e, 0x47, 1, 2, 3 };
        // The returned address is fetched directly to prove the stored bytes match what was sent.
        var address = await DataCoreDTO.UpdateClientProfilePicture(client, picture);

        var user = await DataCoreDTO.GetClientInfo(client);
        Assert.Equal("Ada V.", user.Name);
        Assert.Equal("Now on Iron Keep.", user.Biography);
        Assert.Equal("#00aa00", user.Color);
        Assert.Equal("", user.BMToken);
        Assert.Equal(IronKeep, user.CurrentOrg);
        Assert.Equal(picture, await client.GetByteArrayAsync(address));
    }
}
