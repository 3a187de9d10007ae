/*
 * Supplies a null-tolerant wrapper so callers can enumerate a possibly null sequence without
 * checking for null first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace Website.Shared.Extensions
{
    public static class Extensions
    {
        public static IEnumerable<T> SafeEnumerable<T>( this IEnumerable<T> enumerable )
        {
            return enumerable ?? Enumerable.Empty<T>();
        }
    }
}
