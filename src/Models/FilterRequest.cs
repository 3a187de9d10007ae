/*
 * Filter settings for a query: tags, metric filters keyed by string, and a visibility scope that
 * reuses the BrowserState enum.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Website.Shared.Models.Database;

namespace Website.Shared.Models;

public class FilterRequest
{
    public List<BaseTag> Tags { get; set; }

    public Dictionary<string, int> MetricFilters { get; set; }

    public BrowserState.VisibilityFilter Visibility { get; set; }

    /// <summary>
    /// Unlike BrowserState's, this user filter is not nullable.
    /// </summary>
    public ulong UserFilter { get; set; }
}
