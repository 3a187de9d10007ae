/*
 * Pairs a query's returned data with a flag telling whether the query succeeded.
 */
using System.Text.Json.Serialization;

namespace Website.Shared.Models
{
    public record QueryResult (object Data, bool IsSuccess);
}
