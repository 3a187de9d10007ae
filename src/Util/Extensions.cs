/*
 * Provides a deep copy by JSON serialize-and-deserialize round trip, and a string rewrite that
 * replaces ampersands with the word and.
 */
using System.Text.Json;

namespace Website.Shared.Util;

public static class Extensions {

    public static T Clone<T>(T obj) {
        return JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(obj));
    }

    public static string ReplaceAmpersand(this string input) {
        // "A & B" first becomes "A  and  B", then the double spaces collapse, giving "A and B".
        return input.Replace("&", " and ").Replace("  ", " ");
    }

}
