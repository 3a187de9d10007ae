// Stand-in for the backend that DataCoreDTO calls, not the real backend: the state it keeps in
// memory, loaded from seed.json at start and changed only by its routes.
using System.Text.Json;
using System.Text.Json.Serialization;
using Website.Shared.Models;

namespace DataCoreServer;

/// <summary>
/// Everything the stand-in knows. The seeded part comes from seed.json; the rest starts empty and
/// is filled by the POST and command routes.
/// </summary>
public class State
{
    /// <summary>
    /// The signed-in user: every request acts as this user, as the ID that organisations list.
    /// </summary>
    public string UserId { get; set; } = "";
    public TaldevelUserDTO User { get; set; } = new();
    public List<Organization> Organizations { get; set; } = new();
    public List<Guid> Reputable { get; set; } = new();
    public Dictionary<Guid, List<ServerInfo>> Servers { get; set; } = new();
    public Dictionary<string, PlayerInfo> Players { get; set; } = new();
    public Dictionary<string, List<PlayerInformation>> Teams { get; set; } = new();
    public Dictionary<string, List<string>> CombatLogs { get; set; } = new();
    public List<ulong> OwnedGuilds { get; set; } = new();
    public Dictionary<Guid, List<BanList>> BanLists { get; set; } = new();
    public Dictionary<Guid, List<PlayerFlag>> PlayerFlags { get; set; } = new();
    public Dictionary<Guid, List<BattlemetricsOrg>> BattlemetricsOrgs { get; set; } = new();

    /// <summary>
    /// Pending invites by organisation, each user ID with the role it is invited to.
    /// </summary>
    public Dictionary<Guid, Dictionary<string, Permission>> Invites { get; } = new();
    /// <summary>
    /// Mutes by organisation, each under the key that AddMute answered.
    /// </summary>
    public Dictionary<Guid, Dictionary<Guid, MuteData>> Mutes { get; } = new();
    /// <summary>
    /// Commands as sent, since no game server is there to run them.
    /// </summary>
    public List<(Guid Org, Guid Server, string Command)> Commands { get; } = new();
    /// <summary>
    /// Alerts marked resolved; a Guid.Empty key marks the whole collection named in data.
    /// </summary>
    public List<(Guid Org, Reference Mark)> Resolved { get; } = new();
    public Dictionary<string, TodoData> TodoBoards { get; } = new();
    /// <summary>
    /// Each organisation's configuration as the JSON text that ConfigPackage.Data carried.
    /// </summary>
    public Dictionary<Guid, string> Configurations { get; } = new();
    public Dictionary<string, byte[]> ProfilePictures { get; } = new();

    public Organization? Org(Guid id) => Organizations.FirstOrDefault(o => o.id == id);

    /// <summary>
    /// The entry under key, made empty first if there is none.
    /// </summary>
    public static TValue Get<TKey, TValue>(Dictionary<TKey, TValue> map, TKey key) where TKey : notnull where TValue : new()
    {
        return map.TryGetValue(key, out var value) ? value : map[key] = new TValue();
    }

    public static State Load(string path)
    {
        var options = new JsonSerializerOptions(JsonSerializerDefaults.Web) { Converters = { new JsonStringEnumConverter() } };
        return JsonSerializer.Deserialize<State>(File.ReadAllText(path), options)!;
    }
}
