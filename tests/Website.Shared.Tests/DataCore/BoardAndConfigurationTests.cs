/*
 * Integration tests that send DataCoreDTO's board and configuration calls over the HTTP client of
 * a StandInFixture shared by this class. Each board test uses its own ID, "1" or "2", so neither
 * sees the other's board. The configuration test relies on NorthWind having no stored
 * configuration before it runs.
 */
using Website.Shared.Configuration;
using Website.Shared.Models;
using Website.Shared.Models.Database;
using static Website.Shared.Tests.DataCore.StandInFixture;

namespace Website.Shared.Tests.DataCore;

/// <summary>
/// The to-do board and the configuration.
/// </summary>
public class BoardAndConfigurationTests : IClassFixture<StandInFixture>
{
    private readonly HttpClient client;

    public BoardAndConfigurationTests(StandInFixture standIn) => client = standIn.Client;

    [Fact]
    public async Task StoresAndReadsBackABoard()
    {
        // One page "Wipe" with one section and one task. The task's Status and PageIdentifier name
        // that section and page.
        var board = new TodoData
        {
            TodoPages = new()
            {
                ["Wipe"] = new TodoPage
                {
                    Sections = new() { new Section { Name = "Next" } },
                    TaskItems = new() { new TaskItem { Name = "Swap map", Status = "Next", PageIdentifier = "Wipe" } },
                },
            },
        };

        await DataCoreDTO.UpdateTodoData(client, "1", board);
        // The board makes a full round trip: it is posted, stored under ID "1", then read back and
        // deserialised.
        var page = (await DataCoreDTO.GetTodoData(client, "1")).TodoPages["Wipe"];

        Assert.Equal("Next", Assert.Single(page.Sections).Name);
        Assert.Equal("Swap map", Assert.Single(page.TaskItems).Name);
    }

    [Fact]
    public async Task NothingStoredGivesTheDefaultBoard()
    {
        var page = Assert.Single((await DataCoreDTO.GetTodoData(client, "2")).TodoPages);

        Assert.Equal("General", page.Key);
        Assert.Equal(new[] { "To Do", "In Process", "Done" }, page.Value.Sections.Select(s => s.Name));
        // Assert.All also passes when there are no task items, so this only checks the items that
        // do exist.
        Assert.All(page.Value.TaskItems, t => Assert.Equal(("To Do", "General"), (t.Status, t.PageIdentifier)));
    }

    [Fact]
    public async Task StoresAndReadsBackTheConfiguration()
    {
        // This check must come before the update: an organisation with no stored configuration
        // gets a 404, which is expected to read as null.
        Assert.Null(await DataCoreDTO.GetConfiguration(client, NorthWind));

        await DataCoreDTO.UpdateConfiguration(client, new TaldevelConfiguration(), NorthWind);

        Assert.NotNull(await DataCoreDTO.GetConfiguration(client, NorthWind));
    }
}
