using DataCoreServer;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace Website.Shared.Tests.DataCore;

/// <summary>
/// Starts the stand-in backend from stubs/ on 127.0.0.1 with a free port and a fresh state, once
/// for each test class that uses it, and gives an HttpClient on its address as a caller has.
/// </summary>
public sealed class StandInFixture : IAsyncLifetime
{
    /// <summary>
    /// What seed.json holds: the signed-in user and the organisations North Wind (owned, reputable),
    /// Iron Keep (managed) and Ember Isle (not a member, reputable).
    /// </summary>
    public const string UserId = "76561198000000001";
    public const string Player = "76561198000000002";
    public static readonly Guid NorthWind = Guid.Parse("a1a1a1a1-0000-4000-8000-000000000001");
    public static readonly Guid IronKeep = Guid.Parse("b2b2b2b2-0000-4000-8000-000000000002");
    public static readonly Guid EmberIsle = Guid.Parse("c3c3c3c3-0000-4000-8000-000000000003");

    private WebApplication app = null!;

    public HttpClient Client { get; private set; } = null!;

    /// <summary>
    /// For writes whose effect no DataCoreDTO call reads back.
    /// </summary>
    public State State => app.Services.GetRequiredService<State>();

    public async Task InitializeAsync()
    {
        app = StandIn.Build(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });
        await app.StartAsync();
        Client = new HttpClient { BaseAddress = new Uri(app.Urls.First() + "/") };
    }

    public async Task DisposeAsync()
    {
        Client.Dispose();
        await app.DisposeAsync();
    }
}
