// Stand-in for the backend that DataCoreDTO calls, not the real backend. The real one also commands
// game servers and signs users in through an outside service; this one runs neither. Every request
// acts as the seed's user, and all state lives in memory, loaded from seed.json at start.
// Start: dotnet run --project stubs/DataCoreServer --urls http://127.0.0.1:5080
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using Website.Shared.Models;

DataCoreServer.StandIn.Build(args).Run();

namespace DataCoreServer
{
    /// <summary>
    /// Builds the stand-in's web application with a fresh State and every route DataCoreDTO calls.
    /// An organisation, server or player the state does not hold answers 404.
    /// </summary>
    public static class StandIn
    {
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            var s = State.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
            builder.Services.AddSingleton(s);
            var app = builder.Build();

            // Serialised inside the lock, so no route sees another half-way through a change.
            IResult Json(object? value) => Results.Text(JsonSerializer.Serialize(value, JsonSerializerOptions.Web), "application/json");
            IResult Bool(bool value) => Results.Text(value ? "true" : "false");
            IResult Locked(Func<IResult> route) { lock (s) { return route(); } }
            IResult OnOrg(Guid id, Func<Organization, IResult> route) =>
                Locked(() => s.Org(id) is { } org ? route(org) : Results.NotFound());
            IResult OnServer(Guid org, Guid id, Func<ServerInfo, IResult> route) =>
                OnOrg(org, o => State.Get(s.Servers, o.id).FirstOrDefault(x => x.ServerID == id) is { } server ? route(server) : Results.NotFound());
            bool Has(Organization org, Permission permission) =>
                org.users.TryGetValue(s.UserId, out var held) && (held.Contains(permission) || held.Contains(Permission.Owner));
            string Root(HttpRequest request) => $"{request.Scheme}://{request.Host}";
            void Apply(Organization org, OrganizationPacket packet)
            {
                org.name = packet.Name;
                org.owner = packet.Owner;
                org.icon = packet.Icon;
                org.color = packet.Color;
                org.discord_id = packet.DiscordID.ToString();
                org.bm_token = packet.BattlemetricsToken;
            }

            var users = app.MapGroup("api/Users");
            users.MapGet("me", () => Locked(() => Json(s.User)));
            users.MapPost("updateaccount", (Dictionary<string, string?> fields) => Locked(() =>
            {
                s.User.Name = fields.GetValueOrDefault("Name")!;
                s.User.Biography = fields.GetValueOrDefault("Biography")!;
                s.User.Color = fields.GetValueOrDefault("Color")!;
                s.User.BMToken = fields.GetValueOrDefault("bm_token")!;
                return Results.Ok();
            }));
            users.MapGet("update/{org:guid}", (Guid org) => OnOrg(org, o => { s.User.CurrentOrg = o.id; return Results.Ok(); }));
            users.MapPost("updateprofilepicture", ([FromBody] byte[] image, HttpRequest request) => Locked(() =>
            {
                s.ProfilePictures[s.UserId] = image;
                return Results.Text($"{Root(request)}/api/Users/profilepicture/{s.UserId}");
            }));
            users.MapGet("profilepicture/{user}", (string user) =>
                Locked(() => s.ProfilePictures.TryGetValue(user, out var image) ? Results.File(image, "application/octet-stream") : Results.NotFound()));
            users.MapGet("signinurl", (HttpRequest request) => Results.Text($"{Root(request)}/signin"));
            app.MapGet("signin", () => Results.Text("Sign-in is an outside service that this stand-in does not run: every request acts as the seed's user."));
            users.MapGet("ismanager/{org:guid}", (Guid org) => OnOrg(org, o => Bool(Has(o, Permission.Manager))));
            users.MapGet("isadmin/{org:guid}", (Guid org) => OnOrg(org, o => Bool(Has(o, Permission.Admin))));
            users.MapGet("isreputable/{org:guid}", (Guid org) => OnOrg(org, o => Bool(s.Reputable.Contains(o.id))));
            users.MapGet("DoesUserExist/{steamID}", (string steamID) =>
                Locked(() => Bool(steamID == s.UserId || s.Organizations.Any(o => o.users.ContainsKey(steamID)))));
            users.MapGet("getorg/{org:guid}", (Guid org) => OnOrg(org, Json));
            // DashboardPacket holds no figures here, so graphs changes nothing in the answer.
            users.MapGet("getorgs/{graphs:bool}", (bool graphs) =>
                Locked(() => Json(s.Organizations.Where(o => o.users.ContainsKey(s.UserId)).ToList())));
            users.MapGet("getbanlists/{org:guid}", (Guid org) => OnOrg(org, o => Json(State.Get(s.BanLists, o.id))));
            users.MapGet("getplayerflags/{org:guid}", (Guid org) => OnOrg(org, o => Json(State.Get(s.PlayerFlags, o.id))));
            users.MapGet("getbattlemetricsorgs/{org:guid}", (Guid org) => OnOrg(org, o => Json(State.Get(s.BattlemetricsOrgs, o.id))));
            users.MapGet("getbattlemetricsperms/{org:guid}", (Guid org) => OnOrg(org, o => Bool(!string.IsNullOrEmpty(o.bm_token))));

            var core = app.MapGroup("api/DataCore");
            core.MapGet("InviteUser/{org:guid}/{user}/{role}", (Guid org, string user, Permission role) =>
                OnOrg(org, o => { State.Get(s.Invites, o.id)[user] = role; return Results.Ok(); }));
            core.MapGet("AcceptInvite/{org:guid}", (Guid org) => OnOrg(org, o =>
            {
                if (!State.Get(s.Invites, o.id).Remove(s.UserId, out var role))
                {
                    return Results.NotFound();
                }
                o.users[s.UserId] = new() { role };
                return Results.Ok();
            }));
            core.MapGet("DenyInvite/{org:guid}", (Guid org) =>
                OnOrg(org, o => State.Get(s.Invites, o.id).Remove(s.UserId) ? Results.Ok() : Results.NotFound()));
            core.MapGet("CancelInvite/{org:guid}/{user}", (Guid org, string user) =>
                OnOrg(org, o => State.Get(s.Invites, o.id).Remove(user) ? Results.Ok() : Results.NotFound()));
            core.MapGet("RemoveUser/{org:guid}/{user}", (Guid org, string user) =>
                OnOrg(org, o => o.users.Remove(user) ? Results.Ok() : Results.NotFound()));
            core.MapGet("GetOrgUsers/{org:guid}", (Guid org) => OnOrg(org, o => Json(o.users.Keys.Select(_ => new DropItem()).ToList())));
            core.MapGet("UpdateGroup/{org:guid}/{group}/{steamID}", (Guid org, string group, string steamID) => OnOrg(org, o =>
            {
                if (o.groups.FirstOrDefault(g => g.Name == group) is not { } found)
                {
                    return Results.NotFound();
                }
                if (!found.Users.Contains(steamID))
                {
                    found.Users.Add(steamID);
                }
                return Results.Ok();
            }));

            core.MapGet("GetPlayerInfo/{org:guid}/{steamID}", (Guid org, string steamID) =>
                OnOrg(org, _ => s.Players.TryGetValue(steamID, out var player) ? Json(player) : Results.NotFound()));
            core.MapGet("GetCombatLog/{org:guid}", (Guid org, string ID) =>
                OnOrg(org, _ => s.CombatLogs.TryGetValue(ID, out var lines) ? Json(lines) : Results.NotFound()));
            core.MapGet("GetTeamInfo/{org:guid}", (Guid org, string ID) =>
                OnOrg(org, _ => s.Teams.TryGetValue(ID, out var team) ? Json(team) : Results.NotFound()));

            // The table and cap segments are ignored here: every alert request for a known
            // organisation answers a new, empty AlertPacket.
            core.MapGet("{org:guid}/{table}/{cap}", (Guid org, string table, string cap) => OnOrg(org, _ => Json(new AlertPacket())));
            core.MapGet("{org:guid}/{table}/{cap}/{steamID}", (Guid org, string table, string cap, string steamID) =>
                OnOrg(org, _ => Json(new AlertPacket())));
            IResult Resolve(Guid org, Reference mark) => OnOrg(org, o => { s.Resolved.Add((o.id, mark)); return Results.Ok(); });
            core.MapPost("MarkAsResolved/{org:guid}", Resolve);
            core.MapPost("MarkAllAsResolved/{org:guid}", Resolve);
            core.MapGet("GetDashboardInfo/{org:guid}", (Guid org) => OnOrg(org, _ => Json(new DashboardPacket())));

            core.MapGet("GetTodoData/{id}", (string id) => Locked(() => s.TodoBoards.TryGetValue(id, out var board) ? Json(board) : Results.Text("")));
            core.MapPost("PostTodoData/{id}", (string id, TodoData board) => Locked(() => { s.TodoBoards[id] = board; return Results.Ok(); }));
            core.MapGet("OwnsDiscord/{guild}", (ulong guild) => Locked(() => Bool(s.OwnedGuilds.Contains(guild))));

            core.MapGet("GetServers/{org:guid}", (Guid org) => OnOrg(org, o => Json(State.Get(s.Servers, o.id))));
            core.MapPost("UpdateServer/{org:guid}/{address}/{port:int}", (Guid org, string address, int port, ServerInfo server) => OnOrg(org, o =>
            {
                server.Address = address;
                server.Port = port;
                var servers = State.Get(s.Servers, o.id);
                servers.RemoveAll(x => x.ServerID == server.ServerID);
                servers.Add(server);
                return Results.Ok();
            }));
            core.MapPost("UpdateServerOverrides/{org:guid}", (Guid org, ServerInfo server) =>
                OnServer(org, server.ServerID, x => { x.Overrides = server.Overrides; return Results.Ok(); }));
            core.MapPost("UpdateServerAntiteam/{org:guid}", (Guid org, ServerInfo server) => OnServer(org, server.ServerID, x =>
            {
                x.AntiteamConfig = server.AntiteamConfig;
                x.AntiteamEnabled = server.AntiteamEnabled;
                x.AntiteamGrouplimit = server.AntiteamGrouplimit;
                return Results.Ok();
            }));
            core.MapPost("DeleteServer/{org:guid}", (Guid org, ServerInfo server) =>
                OnOrg(org, o => State.Get(s.Servers, o.id).RemoveAll(x => x.ServerID == server.ServerID) > 0 ? Results.Ok() : Results.NotFound()));
            core.MapPost("AddCommand/{org:guid}/{server:guid}", (Guid org, Guid server, JsonElement command) =>
                OnServer(org, server, x => { s.Commands.Add((org, x.ServerID, command.GetRawText())); return Results.Ok(); }));

            core.MapPost("AddMute/{org:guid}/{server:guid}", (Guid org, Guid server, MuteData mute) => OnServer(org, server, x =>
            {
                var key = Guid.NewGuid();
                State.Get(s.Mutes, org)[key] = mute;
                return Json(new Dictionary<int, string> { [x.PublicID] = key.ToString() });
            }));
            core.MapPost("UnMute/{org:guid}", (Guid org, Reference mute) => OnOrg(org, o =>
            {
                var mutes = State.Get(s.Mutes, o.id);
                foreach (var key in mutes.Where(m => m.Value.SteamID == mute.data).Select(m => m.Key).ToList())
                {
                    mutes.Remove(key);
                }
                return Results.Ok();
            }));
            core.MapGet("GetMutes/{org:guid}", (Guid org) => OnOrg(org, o => Json(State.Get(s.Mutes, o.id).Values.Select(_ => new MuteStorage()).ToList())));

            core.MapPost("CreateOrg", (OrganizationPacket packet) => Locked(() =>
            {
                var org = new Organization
                {
                    id = Guid.NewGuid(),
                    public_id = s.Organizations.Select(o => o.public_id).DefaultIfEmpty().Max() + 1,
                    groups = new(),
                    users = new() { [s.UserId] = new() { Permission.Owner } },
                };
                Apply(org, packet);
                s.Organizations.Add(org);
                return Results.Ok();
            }));
            core.MapPost("EditOrg/{org:guid}", (Guid org, OrganizationPacket packet) => OnOrg(org, o => { Apply(o, packet); return Results.Ok(); }));
            core.MapGet("GetConfiguration/{org:guid}", (Guid org) =>
                OnOrg(org, o => s.Configurations.TryGetValue(o.id, out var config) ? Results.Text(config, "application/json") : Results.NotFound()));
            core.MapPost("UpdateConfiguration/{org:guid}", (Guid org, ConfigPackage package) =>
                OnOrg(org, o => { s.Configurations[o.id] = package.Data; return Results.Ok(); }));
            core.MapGet("UpdateBattlemetricsID/{bmid:int}/{org:guid}", (int bmid, Guid org) => OnOrg(org, o => { o.bm_id = bmid; return Results.Ok(); }));
            core.MapGet("GetReputableOrgs/{org:guid}", (Guid org) => OnOrg(org, o => Json(s.Organizations
                .Where(x => x.id != o.id && s.Reputable.Contains(x.id))
                .Select(x => new BasicOrganization { id = x.id, public_id = x.public_id, name = x.name, icon = x.icon, color = x.color })
                .ToList())));
            return app;
        }
    }
}
