/*
 * Minimal player record holding a Steam ID, a name, a BMHours count and a VPN flag.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Website.Shared.Models;

public class PlayerInformation
{
    public string SteamID { get; set; }
    public string Name { get; set; }
    public int BMHours { get; set; }
    public bool IsOnVpn { get; set; }
}
