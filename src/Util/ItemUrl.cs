/*
 * Builds a lowercase URL slug from an item's brand, model name and single model code, turning
 * every character outside letters, digits, dots and hyphens into a hyphen.
 */
using System.Text;

namespace Website.Shared.Util;

public static class ItemUrl {

    public static string Make(IItemUrl item) {

        // The brand is prefixed only when the model name doesn't already contain it, ignoring
        // case, so it isn't repeated.
        var brandPresent = item.ModelName.ToLower().Contains(item.Brand.ToLower());

        var builder = new StringBuilder();
        if (!brandPresent) {
            builder.Append(Sanitize(item.Brand).ToLower());
            builder.Append("-");
        }
        builder.Append(Sanitize(item.ModelName).ToLower());
        builder.Append("-");
        // The model code is lowercased but never passed through Sanitize.
        builder.Append(item.ModelCodeSingle.ToLower());
        return builder.ToString();
    }

    private static List<char> whitelist = new( "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789.-".ToCharArray() );
    private static char replacement = '-';

    public static string Sanitize( string input ) {
        List<char> chars = new List<char>(input.ToCharArray());
        for ( int i = 0; i < chars.Count; i++ ) {
            if ( !whitelist.Contains( chars[i] ) ) {
                chars[i] = replacement;
            }
        }
        return new string( chars.ToArray() );
    }


}
