/*
 * Two plain mute shapes: MuteData holds reason, notes, Steam ID and expiry time, while MutePacket
 * holds an identifier, mute time and reason.
 */
using System;

namespace Website.Shared.Models
{
    public class MuteData
    {
        public string Reason { get; set; }
        public string Notes { get; set; }
        public string SteamID { get; set; }

        public DateTime ExpireTime { get; set; }
    }
    public class MutePacket
    {
        public string Identifier { get; set; }
        public DateTime MuteTime { get; set; }
        public string Reason { get; set; }
    }
}
