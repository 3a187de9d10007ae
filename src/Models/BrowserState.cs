/*
 * Holds the browsing options for a listing: a sort order, metric filters, tags, an optional search
 * string and user, a visibility scope, optional contest and remix requests, and a page number.
 */
using Website.Shared.Models.Database;

namespace Website.Shared.Models;

public class BrowserState
{
    public enum SortBy
    {
        Hot,
        New,
        TopWeekly,
        TopAllTime
    }

    public enum VisibilityFilter
    {
        Personal,
        Public,
        Featured,
        Likes
    }


    public SortBy SortingOption { get; set; }
    public List<MetricFilter> MetricFilters { get; set; }
    public List<BaseTag> Tags { get; set; }

    public string? SearchString { get; set; }

    /// <summary>
    /// Nullable, so a state can carry no user at all.
    /// </summary>
    public ulong? UserFilter { get; set; }

    public VisibilityFilter Visibility { get; set; }

    public string? ContestRequest { get; set; }

    public int Page { get; set; }

    public string? RemixRequest { get; set; }

    public class MetricFilter
    {
        public enum MetricType
        {
            TotalCost,
            TotalUpkeep,
            Metal,
            Stone,
            HQM
        }

        /// <summary>
        /// A new metric filter starts on TotalCost with selection 0.
        /// </summary>
        public MetricType Type = MetricType.TotalCost;
        public int Selection = 0;
    }
}
