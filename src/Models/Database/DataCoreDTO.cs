/*
 * Static client helpers that turn each operation into one request against a backend API through a
 * caller-supplied HttpClient, so the relative paths below need that client's BaseAddress set.
 * Reads send a GET, most compare the status with exactly 200 OK, then parse the body with
 * bool.Parse or Newtonsoft JSON, and fall back to false, null, an empty object, "/error" or a
 * built-in default when the status differs. Writes send a GET or a JSON POST and mostly ignore the
 * response. The methods keep no state between calls; GetCurrentOrg is the one that builds on
 * another helper, GetOrganizations.
 */
using Newtonsoft.Json;
using BradaNex.Models;
using System.Net;
using System.Text;
using Website.Shared.Configuration;

namespace Website.Shared.Models.Database
{
    /// <summary>
    /// Plain data holder with no behaviour; Items stays null until set.
    /// </summary>
    public class OrderedContainerDTO : IDTO
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public List<string> Items { get; set; }
    }

    /// <summary>
    /// Name is the only instance member; every method below is static and independent of it.
    /// </summary>
    public class DataCoreDTO : IDTO
    {
        public string Name { get; set; }

        /// <summary>
        /// Returns false without a request when the user has no current org, and false on any
        /// status other than 200. Otherwise the body goes through bool.Parse, which accepts true or
        /// false in any letter case with surrounding whitespace, and throws FormatException on
        /// anything else, including a JSON-quoted "true".
        /// </summary>
        public static async Task<bool> IsManager(HttpClient httpClient, TaldevelUserDTO userDto)
        {
            if(userDto.CurrentOrg == Guid.Empty)
            {
                return false;
            }
            // Concatenating a Guid uses its default hyphenated form, for example
            // api/Users/ismanager/xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx.
            var response = await httpClient.GetAsync("api/Users/ismanager/" + userDto.CurrentOrg);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }
            var responseString = await response.Content.ReadAsStringAsync();
            var data = bool.Parse(responseString);

            return data;
        }

        /// <summary>
        /// Same flow as IsManager, against the isreputable route.
        /// </summary>
        public static async Task<bool> IsReputable(HttpClient httpClient, TaldevelUserDTO userDto)
        {
            if (userDto.CurrentOrg == Guid.Empty)
            {
                return false;
            }
            var response = await httpClient.GetAsync("api/Users/isreputable/" + userDto.CurrentOrg);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }
            var responseString = await response.Content.ReadAsStringAsync();
            var data = bool.Parse(responseString);

            return data;
        }

        /// <summary>
        /// Same flow as IsManager, against the isadmin route.
        /// </summary>
        public static async Task<bool> IsAdmin(HttpClient httpClient, TaldevelUserDTO userDto)
        {
            if (userDto.CurrentOrg == Guid.Empty)
            {
                return false;
            }
            var response = await httpClient.GetAsync("api/Users/isadmin/" + userDto.CurrentOrg);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }
            var responseString = await response.Content.ReadAsStringAsync();
            var data = bool.Parse(responseString);

            return data;
        }

        /// <summary>
        /// The enum is formatted by name, so Permission.Admin puts ".../Admin" at the end of the
        /// path. No request is sent for an empty org, and the response is not read, so the caller
        /// learns nothing about the outcome.
        /// </summary>
        public static async Task InviteUser(HttpClient client, string userID, Permission role, Guid orgID)
        {
            if(orgID == Guid.Empty)
            {
                return;
            }
            var response = await client.GetAsync($"api/DataCore/InviteUser/{orgID}/{userID}/{role}");
        }
        /// <summary>
        /// DenyInvite, AcceptInvite, RemoveUser and CancelInvite share this shape: they skip the
        /// request for Guid.Empty and discard the response.
        /// </summary>
        public static async Task DenyInvite(HttpClient client, Guid orgID)
        {
            if (orgID == Guid.Empty)
            {
                return;
            }
            var response = await client.GetAsync($"api/DataCore/DenyInvite/{orgID}");
        }

        public static async Task AcceptInvite(HttpClient client, Guid orgID)
        {
            if (orgID == Guid.Empty)
            {
                return;
            }
            var response = await client.GetAsync($"api/DataCore/AcceptInvite/{orgID}");
        }

        public static async Task RemoveUser(HttpClient client, Guid orgID, string userID)
        {
            if (orgID == Guid.Empty)
            {
                return;
            }
            var response = await client.GetAsync($"api/DataCore/RemoveUser/{orgID}/{userID}");
        }
        public static async Task CancelInvite(HttpClient client, Guid orgID, string userID)
        {
            if (orgID == Guid.Empty)
            {
                return;
            }
            var response = await client.GetAsync($"api/DataCore/CancelInvite/{orgID}/{userID}");
        }

        /// <summary>
        /// Unlike the role checks, there is no empty-input guard, and steamID is appended to the
        /// path as given.
        /// </summary>
        public static async Task<bool> DoesUserExist(HttpClient client, string steamID)
        {
            var response = await client.GetAsync("api/Users/DoesUserExist/" + steamID);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }

            var responseString = await response.Content.ReadAsStringAsync();
            var data = bool.Parse(responseString);

            return data;
        }

        /// <summary>
        /// On 200 the body is returned unchanged as the redirect target; any other status yields
        /// the relative path "/error".
        /// </summary>
        public static async Task<string> GetSigninURL(HttpClient httpClient)
        {
            HttpResponseMessage req = await httpClient.GetAsync("api/Users/signinurl");

            if (req.StatusCode != HttpStatusCode.OK)
                return "/error";

            var redirect = await req.Content.ReadAsStringAsync();

            return redirect;
        }

        /// <summary>
        /// A failed request returns a fresh PlayerInfo rather than null, so callers cannot detect
        /// failure with a null check.
        /// </summary>
        public static async Task<PlayerInfo> GetPlayerInfo(HttpClient httpClient, string orgID, string SteamID)
        {
            var response = await httpClient.GetAsync("api/DataCore/GetPlayerInfo/" + orgID + "/" + SteamID);

            if (response.StatusCode != HttpStatusCode.OK)
                return new PlayerInfo();

            PlayerInfo data = JsonConvert.DeserializeObject<PlayerInfo>(await response.Content.ReadAsStringAsync());

            return data;
        }

        /// <summary>
        /// The path order is publicID, Table, Cap; a non-200 status gives an empty AlertPacket.
        /// </summary>
        public static async Task<AlertPacket> GetAllFromAPI(HttpClient httpClient, Guid publicID, string Table, string Cap)
        {
            var response = await httpClient.GetAsync($"api/DataCore/{publicID}/{Table}/{Cap}");

            if (response.StatusCode != HttpStatusCode.OK)
                return new AlertPacket();

            AlertPacket data = JsonConvert.DeserializeObject<AlertPacket>(await response.Content.ReadAsStringAsync());

            return data;
        }

        /// <summary>
        /// The path puts Cap before SteamID, unlike the parameter order. For example, ("p", "t",
        /// "765", "50") requests api/DataCore/p/t/50/765.
        /// </summary>
        public static async Task<AlertPacket> GetPlayerAlertsFromAPI(HttpClient httpClient, string publicID, string Table, string SteamID, string Cap)
        {
            var response = await httpClient.GetAsync($"api/DataCore/{publicID}/{Table}/{Cap}/{SteamID}");

            if (response.StatusCode != HttpStatusCode.OK)
                return new AlertPacket();

            AlertPacket data = JsonConvert.DeserializeObject<AlertPacket>(await response.Content.ReadAsStringAsync());

            return data;

        }

        /// <summary>
        /// Returns null on failure, unlike the alert helpers, which return empty packets.
        /// </summary>
        public static async Task<DashboardPacket> GetDashboardInfo(HttpClient httpClient, Guid orgID)
        {
            HttpResponseMessage req = await httpClient.GetAsync($"api/DataCore/GetDashboardInfo/{orgID}");

            if (req.StatusCode != HttpStatusCode.OK)
                return null;

            var response = await req.Content.ReadAsStringAsync();

            DashboardPacket data = JsonConvert.DeserializeObject<DashboardPacket>(response);
            return data;
        }

        /// <summary>
        /// The body is read before the status check so that an empty body can also trigger the
        /// default board. A JSON body of null would pass this check, and Newtonsoft returns null
        /// for it.
        /// </summary>
        public static async Task<TodoData> GetTodoData(HttpClient httpClient, string publicID)
        {
            var response = await httpClient.GetAsync("api/DataCore/GetTodoData/" + publicID);

            var responseString = await response.Content.ReadAsStringAsync();

            if (response.StatusCode != System.Net.HttpStatusCode.OK || string.IsNullOrEmpty(responseString))
            {
                // Built fresh on each call, so callers may change it. Its one page key "General"
                // matches each task's PageIdentifier, and the tasks' "To Do" Status matches the
                // first section's Name.
                var settingsDefault = new TodoData()
                {
                    TodoPages = new()
                    {
                        { "General", new TodoPage()
                            {
                                Sections= new()
                                {
                                    new()
                                    {
                                        Name = "To Do",
                                        NewTaskOpen = false,
                                        NewTaskName = string.Empty,
                                    },
                                    new()
                                    {
                                        Name = "In Process",
                                        NewTaskOpen = false,
                                        NewTaskName = string.Empty,
                                    },
                                    new()
                                    {
                                        Name = "Done",
                                        NewTaskOpen = false,
                                        NewTaskName = string.Empty,
                                    }
                                },
                                TaskItems = new()
                                {
                                    new()
                                    {
                                        Name = "Write unit test",
                                        Status = "To Do",
                                        PageIdentifier = "General",
                                    },
                                    new()
                                    {
                                        Name = "Some docu stuff",
                                        Status = "To Do",
                                        PageIdentifier = "General",
                                    },
                                    new()
                                    {
                                        Name = "Walking the dog",
                                        Status = "To Do",
                                        PageIdentifier = "General",
                                    },
                                }
                            }
                        }
                    }
                };
                return settingsDefault;
            }

            return JsonConvert.DeserializeObject<TodoData>(responseString);
        }

        public static async Task UpdateTodoData(HttpClient httpClient, string publicID, TodoData update)
        {
            var transportPacket = new StringContent(JsonConvert.SerializeObject(update), Encoding.UTF8, "application/json");

            var response = await httpClient.PostAsync("api/DataCore/PostTodoData/" + publicID, transportPacket);
        }

        /// <summary>
        /// SteamID travels as the ID query parameter, not as a path segment.
        /// </summary>
        public static async Task<List<string>> GetCombatLog(HttpClient httpClient, Guid OrgID, string SteamID)
        {
            var response = await httpClient.GetAsync($"api/DataCore/GetCombatLog/{OrgID}?ID={SteamID}");

            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            var data = JsonConvert.DeserializeObject<List<string>>(await response.Content.ReadAsStringAsync());
            return data;
        }
        /// <summary>
        /// Writes the status code to the console, then returns null on any non-200 status.
        /// </summary>
        public static async Task<List<PlayerInformation>> GetTeamInfo(HttpClient httpClient, string OrgID, string SteamID)
        {

            var response = await httpClient.GetAsync($"api/DataCore/GetTeamInfo/{OrgID}?ID={SteamID}");
            Console.WriteLine(response.StatusCode);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            var data = JsonConvert.DeserializeObject<List<PlayerInformation>>(await response.Content.ReadAsStringAsync());
            return data;
        }

        /// <summary>
        /// A guildID of 0 returns true with no request. Other IDs return false on a non-200 status
        /// and otherwise the parsed boolean body.
        /// </summary>
        public static async Task<bool> OwnsDiscord(HttpClient httpClient, ulong guildID)
        {
            if(guildID == 0)
            {
                return true;
            }

            var response = await httpClient.GetAsync($"api/DataCore/OwnsDiscord/{guildID}");
            if (response.StatusCode != HttpStatusCode.OK)
                return false;

            var data = bool.Parse(await response.Content.ReadAsStringAsync());
            return data;
        }

        /// <summary>
        /// allServers is never sent to the API. When it is true, a local "All Servers" entry with
        /// Guid.Empty IDs is appended before sorting. OrderBy on Address is stable, so servers with
        /// equal addresses keep the API's order.
        /// </summary>
        public static async Task<List<ServerInfo>> GetServers(HttpClient httpClient, Guid OrgID, bool allServers = true)
        {
            var response = await httpClient.GetAsync($"api/DataCore/GetServers/{OrgID}");

            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            List<ServerInfo> data = JsonConvert.DeserializeObject<List<ServerInfo>>(await response.Content.ReadAsStringAsync());

            if (allServers)
            {
                data.Add(new ServerInfo(Guid.Empty, 0, "All Servers", string.Empty, 0, 0, 0, 0, 0, false, null, Guid.Empty, false, 0)); //AllServers 
            }
            return data.OrderBy(x => x.Address).ToList();
        }
        /// <summary>
        /// DeleteServer, UpdateServerOverrides and UpdateServerAntiteam post the whole ServerInfo
        /// as JSON to routes keyed by org and ignore the result.
        /// </summary>
        public static async Task DeleteServer(HttpClient httpClient, ServerInfo server, Guid OrgID)
        {
            var response = await httpClient.PostAsync($"api/DataCore/DeleteServer/{OrgID}", new StringContent(JsonConvert.SerializeObject(server), Encoding.UTF8, "application/json"));
        }

        public static async Task UpdateServerOverrides(HttpClient httpClient, ServerInfo server, Guid OrgID)
        {
            var response = await httpClient.PostAsync($"api/DataCore/UpdateServerOverrides/{OrgID}", new StringContent(JsonConvert.SerializeObject(server), Encoding.UTF8, "application/json"));
        }

        public static async Task UpdateServerAntiteam(HttpClient httpClient, ServerInfo server, Guid OrgID)
        {
            var response = await httpClient.PostAsync($"api/DataCore/UpdateServerAntiteam/{OrgID}", new StringContent(JsonConvert.SerializeObject(server), Encoding.UTF8, "application/json"));
        }
        /// <summary>
        /// Address and Port go into the path alongside the JSON body, and the serialized server is
        /// also written to the console.
        /// </summary>
        public static async Task UpdateServer(HttpClient httpClient, ServerInfo server, Guid OrgID, string Address, int Port)
        {
            Console.WriteLine(JsonConvert.SerializeObject(server));
            var response = await httpClient.PostAsync($"api/DataCore/UpdateServer/{OrgID}/{Address}/{Port}", new StringContent(JsonConvert.SerializeObject(server), Encoding.UTF8, "application/json"));
        }

        /// <summary>
        /// Success here is any 2xx status via IsSuccessStatusCode, not only 200. Any other status
        /// returns null; otherwise the body is parsed into an int-keyed dictionary.
        /// </summary>
        public static async Task<Dictionary<int, string>> AddMute(HttpClient httpClient, MuteData mute, Guid OrgID, Guid ServerID)
        {
            var response = await httpClient.PostAsync($"api/DataCore/AddMute/{OrgID}/{ServerID}", new StringContent(JsonConvert.SerializeObject(mute), Encoding.UTF8, "application/json"));
            if (!response.IsSuccessStatusCode)
                return null;

            var returnString = await response.Content.ReadAsStringAsync();

            return JsonConvert.DeserializeObject<Dictionary<int, string>>(returnString);

        }

        public static async Task AddCommand(HttpClient httpClient, CommandRequest request, Guid OrgID, Guid ServerID)
        {
            var response = await httpClient.PostAsync($"api/DataCore/AddCommand/{OrgID}/{ServerID}", new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
        }

        /// <summary>
        /// The path puts group before steamID. On success the body is read but not used.
        /// </summary>
        public static async Task UpdateGroup(HttpClient httpClient, Guid OrgID, string steamID, string group)
        {
            var response = await httpClient.GetAsync($"api/DataCore/UpdateGroup/{OrgID}/{group}/{steamID}");
            if (!response.IsSuccessStatusCode)
                return;

            var returnString = await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Wraps the key and steamID in a Reference, with the Steam ID carried in data.
        /// </summary>
        public static async Task UnMute(HttpClient httpClient, Guid key, string steamID, Guid OrgID)
        {
            var response = await httpClient.PostAsync($"api/DataCore/UnMute/{OrgID}", new StringContent(JsonConvert.SerializeObject(new Reference() { key = key, data = steamID }), Encoding.UTF8, "application/json"));
            if (!response.IsSuccessStatusCode)
                return;

            var returnString = await response.Content.ReadAsStringAsync();
        }

        public static async Task MarkAsResolved(HttpClient httpClient, string collection, Guid key, Guid OrgID)
        {
            // Here the Reference's data carries the collection name instead of a Steam ID.
            var response = await httpClient.PostAsync($"api/DataCore/MarkAsResolved/{OrgID}", new StringContent(JsonConvert.SerializeObject(new Reference() { key = key, data = collection }), Encoding.UTF8, "application/json"));
        }

        public static async Task MarkAllAsResolved(HttpClient httpClient, string collection, Guid OrgID)
        {
            // Same Reference shape as MarkAsResolved, with Guid.Empty as the key, posted to its
            // own route.
            var response = await httpClient.PostAsync($"api/DataCore/MarkAllAsResolved/{OrgID}", new StringContent(JsonConvert.SerializeObject(new Reference() { key = Guid.Empty, data = collection }), Encoding.UTF8, "application/json"));
        }

        public static async Task CreateOrg(HttpClient httpClient, OrganizationPacket packet)
        {
            var response = await httpClient.PostAsync("api/DataCore/CreateOrg", new StringContent(JsonConvert.SerializeObject(packet), Encoding.UTF8, "application/json"));
        }

        public static async Task EditOrg(HttpClient httpClient, OrganizationPacket packet, Guid orgID)
        {
            // The response body is written to the console whatever the status.
            var response = await httpClient.PostAsync($"api/DataCore/EditOrg/{orgID}", new StringContent(JsonConvert.SerializeObject(packet), Encoding.UTF8, "application/json"));
            Console.WriteLine(await response.Content.ReadAsStringAsync());
        }

        public static async Task<List<MuteStorage>> GetMutes(HttpClient httpClient, Guid OrgID)
        {
            var response = await httpClient.GetAsync("api/DataCore/GetMutes/" + OrgID);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            List<MuteStorage> data = JsonConvert.DeserializeObject<List<MuteStorage>>(await response.Content.ReadAsStringAsync());

            return data;
        }

        /// <summary>
        /// This is the only helper that catches exceptions. Network or JSON errors are logged and
        /// end in null, as a non-200 status does, so a null result does not say which of the two
        /// happened.
        /// </summary>
        public static async Task<TaldevelUserDTO> GetClientInfo(HttpClient httpClient)
        {
            try
            {
                HttpResponseMessage response = await httpClient.GetAsync("api/Users/me");

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    return null;
                }

                TaldevelUserDTO data = JsonConvert.DeserializeObject<TaldevelUserDTO>(await response.Content.ReadAsStringAsync());

                return data;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            return null;
        }

        public static async Task UpdateClientInfo(HttpClient httpClient, TaldevelUserDTO UpdatedUser)
        {
            // Only these four fields are sent, as a string-to-string map. A null BMToken becomes
            // an empty string under the key "bm_token", while null values in the other fields
            // serialize as JSON null.
            var Fields = new Dictionary<string, string>()
            {
                {"Name", UpdatedUser.Name },
                {"Biography", UpdatedUser.Biography },
                {"Color", UpdatedUser.Color },
                {"bm_token", UpdatedUser.BMToken ?? string.Empty }
            };

            var response = await httpClient.PostAsync("api/Users/updateaccount", new StringContent(JsonConvert.SerializeObject(Fields), Encoding.UTF8, "application/json"));
        }

        public static async Task UpdateActiveOrg(HttpClient httpClient, Guid OrgID)
        {
            // A GET that changes the user's active org; its response is not checked.
            var response = await httpClient.GetAsync($"api/Users/update/{OrgID}");
        }

        public static async Task<string> UpdateClientProfilePicture(HttpClient httpClient, byte[] Image)
        {
            // Newtonsoft serializes a byte array as one base64 JSON string.
            var response = await httpClient.PostAsync("api/Users/updateprofilepicture", new StringContent(JsonConvert.SerializeObject(Image), Encoding.UTF8, "application/json"));
            
            // The body is returned whatever the status, so an error response comes back as text
            // too.
            return await response.Content.ReadAsStringAsync();
        }

        public static async Task<Organization> GetOrganization(HttpClient httpClient, Guid uuid)
        {
            HttpResponseMessage response = await httpClient.GetAsync("api/Users/getorg/" + uuid);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            var data = JsonConvert.DeserializeObject<Organization>(await response.Content.ReadAsStringAsync());
            return data;
        }

        /// <summary>
        /// Users come back as DropItem entries, and null on any non-200 status.
        /// </summary>
        public static async Task<List<DropItem>> GetOrganizationUsers(HttpClient httpClient, Guid uuid)
        {
            HttpResponseMessage response = await httpClient.GetAsync("api/DataCore/GetOrgUsers/" + uuid);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            var data = JsonConvert.DeserializeObject<List<DropItem>>(await response.Content.ReadAsStringAsync());
            return data;
        }

        public static async Task<List<Organization>> GetOrganizations(HttpClient httpClient, bool graphs)
        {
            // The bool is formatted as "True" or "False" in the path.
            HttpResponseMessage response = await httpClient.GetAsync($"api/Users/getorgs/{graphs}");

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            var data = JsonConvert.DeserializeObject<List<Organization>>(await response.Content.ReadAsStringAsync());

            return data;
        }

        /// <summary>
        /// Fetches the org list without graphs and picks the entry whose id equals CurrentOrg,
        /// falling back to the first entry. For example, with orgs [A, B]: CurrentOrg = B.id gives
        /// B, and Guid.Empty or an unknown id gives A. A failed fetch or an empty list gives null.
        /// </summary>
        public static async Task<Organization> GetCurrentOrg(HttpClient httpClient, TaldevelUserDTO userDto)
        {
            var Organizations = await GetOrganizations(httpClient, false);
            if (Organizations == null || Organizations.Count == 0)
            {
                return null;
            }

            var org = Organizations.Where(x => x.id == userDto.CurrentOrg).FirstOrDefault();
            if (org == null)
            {
                org = Organizations.FirstOrDefault();
            }
            return org;
        }

        public static async Task<TaldevelConfiguration> GetConfiguration(HttpClient httpClient, Guid publicID)
        {
            // Logs the requested ID before every fetch.
            Console.WriteLine("GETTING CONFIG: " + publicID.ToString());
            HttpResponseMessage response = await httpClient.GetAsync($"api/DataCore/GetConfiguration/{publicID}");

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            var data = JsonConvert.DeserializeObject<TaldevelConfiguration>(await response.Content.ReadAsStringAsync());
            return data;
        }

        public static async Task<List<BanList>> GetBanLists(HttpClient httpClient, Guid publicID)
        {
            HttpResponseMessage response = await httpClient.GetAsync($"api/Users/getbanlists/{publicID}");

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            var data = JsonConvert.DeserializeObject<List<BanList>>(await response.Content.ReadAsStringAsync());
            return data;
        }

        /// <summary>
        /// A non-200 status counts as no permission; a 200 body goes through bool.Parse like the
        /// role checks.
        /// </summary>
        public static async Task<bool> GetBattlemetricsPerms(HttpClient httpClient, Guid publicID)
        {
            HttpResponseMessage response = await httpClient.GetAsync($"api/Users/getbattlemetricsperms/{publicID}");

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }

            var data = bool.Parse(await response.Content.ReadAsStringAsync());
            return data;
        }

        public static async Task<List<PlayerFlag>> GetPlayerFlags(HttpClient httpClient, Guid publicID)
        {
            HttpResponseMessage response = await httpClient.GetAsync($"api/Users/getplayerflags/{publicID}");

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            var data = JsonConvert.DeserializeObject<List<PlayerFlag>>(await response.Content.ReadAsStringAsync());
            return data;
        }

        public static async Task<List<BattlemetricsOrg>> GetBattlemetricsOrgs(HttpClient httpClient, Guid publicID)
        {
            HttpResponseMessage response = await httpClient.GetAsync($"api/Users/getbattlemetricsorgs/{publicID}");

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            var data = JsonConvert.DeserializeObject<List<BattlemetricsOrg>>(await response.Content.ReadAsStringAsync());

            return data;
        }

        /// <summary>
        /// The config is serialized twice: first into the Data string, then the package itself. The
        /// posted body is therefore a JSON string holding JSON, for example
        /// {"Data":"{\"...\":...}"}.
        /// </summary>
        public static async Task UpdateConfiguration(HttpClient httpClient, TaldevelConfiguration config, Guid publicID)
        {
            // Exceptions are written to the console and rethrown, so a failed request is not taken
            // for a saved configuration.
            try
            {
                ConfigPackage configPackage = new()
                {
                    Data = JsonConvert.SerializeObject(config)
                };

                var response = await httpClient.PostAsync($"api/DataCore/UpdateConfiguration/{publicID}", new StringContent(JsonConvert.SerializeObject(configPackage), Encoding.UTF8, "application/json"));
            }
            catch (Exception ex) { Console.WriteLine(ex); throw; }
            // Reached only when no exception was thrown; the response status is not examined.
            Console.WriteLine(2);
        }

        public static async Task UpdateBattlemetricsID(HttpClient httpClient, int battlemetricsID, Guid publicID)
        {
            // The Battlemetrics ID comes before publicID in the path, the same order as the
            // parameters.
            var response = await httpClient.GetAsync($"api/DataCore/UpdateBattlemetricsID/{battlemetricsID}/{publicID}");
        }

        public static async Task<List<BasicOrganization>> GetReputableOrgs(HttpClient httpClient, Guid publicID)
        {
            // Returns null on any non-200 status, otherwise the deserialized list.
            HttpResponseMessage response = await httpClient.GetAsync($"api/DataCore/GetReputableOrgs/{publicID}");

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            var data = JsonConvert.DeserializeObject<List<BasicOrganization>>(await response.Content.ReadAsStringAsync());

            return data;
        }
    }

}
