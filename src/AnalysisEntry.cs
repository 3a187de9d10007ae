/*
 * Holds one recorded page visit: a hashed IP, the requested URL, the user agent string and the
 * time of the visit.
 */
namespace Website.Shared
{
    public class AnalysisEntry
    {
        public long Id { get; set; }
        public string IpHash { get; set; }
        public string Url { get; set; }
        public string UserAgent { get; set; }
        public DateTime DateTime { get; set; }
    }
}
