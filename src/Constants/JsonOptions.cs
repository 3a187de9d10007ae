/*
 * Shares one serializer options instance whose property name matching ignores letter case, so JSON
 * "displayName" fills a DisplayName property.
 */
using System.Text.Json;

namespace Website.Shared.Constants
{
    public static class JsonOptions
    {
        public static JsonSerializerOptions CaseInsensitive = new JsonSerializerOptions {
            PropertyNameCaseInsensitive = true,
        };
    }
}
