/*
 * Flat statistics summary for one player, covering server count, play hours, first-seen and
 * account-age text, a private-profile flag, report counts, kills and deaths, ban counts by source,
 * and display name and avatar.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Website.Shared.Models;

public class PlayerInfo
{
    public int ServersPlayed { get; set; }
    public int BattlemetricsHours { get; set; }
    public int AimtrainHours { get; set; }
    /// <summary>
    /// FirstSeen and AccountAge are plain strings, so any date or duration format is whatever the
    /// producer writes.
    /// </summary>
    public string FirstSeen { get; set; }
    public string AccountAge { get; set; }
    public bool PrivateProfile { get; set; }
    public int Reports { get; set; }
    public int UniqueReports { get; set; }
    public int Kills { get; set; }
    public int Deaths { get; set; }
    /// <summary>
    /// The four ban counts are kept separate by source and are never summed here.
    /// </summary>
    public int VacBans { get; set; }
    public int GameBans { get; set; }
    public int EACBans { get; set; }
    public int BattlemetricsBans { get; set; }
    public string Name { get; set; }
    public string Avatar { get; set; }
}
