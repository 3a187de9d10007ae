/*
 * Splits search text into lowercase whitespace-separated terms and scores a list of data strings
 * by how many terms appear as substrings of at least one datum, ignoring the datum's case. A hit
 * needs every term to match. Sanitize swaps characters outside letters, digits, double quotes,
 * hyphens and spaces for spaces, keeping the length unchanged.
 */
namespace Website.Shared.Util;

public static class SearchHelper {

    public static readonly char[] charWhitelist = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789\"- ".ToCharArray();

    public static List<string> GetTerms( string text ) {
        if (String.IsNullOrEmpty(text)) {
            return new List<string>();
        }
        var terms = text.ToLower().Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        return terms;
    }

    public static int SearchScore( List<string> terms, List<string> data ) {
        int score = 0;
        foreach (var term in terms) {
            foreach (var datum in data) {
                if (datum == null) { continue; }
                // Terms aren't lowercased here, so pass them through GetTerms first. Each term
                // scores at most once: terms ["red","bike"] against data ["Red Bike"] score 2.
                if (datum.ToLower().Contains(term)) {
                    score += 1;
                    break;
                }
            }
        }
        return score;
    }

    public static bool SearchHit( List<string> terms, List<string> data ) {
        // With an empty term list the target is zero, so any data counts as a hit.
        var maxScore = terms.Count();
        var score = SearchScore(terms, data);
        return score >= maxScore;
    }

    public static string Sanitize( string searchText ) {
        var chars = new List<char>();
        var charArray = searchText.ToCharArray();
        foreach (var c in charArray) {
            if (charWhitelist.Contains(c)) {
                chars.Add(c);
            } else {
                chars.Add(' ');
            }
        }

        var sanitized = new string(chars.ToArray());
        return sanitized;
    }
}
