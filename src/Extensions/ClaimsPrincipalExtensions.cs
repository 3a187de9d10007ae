/*
 * Reads a user's integer ID from the principal's identity name, either strictly with Id or with a
 * success flag with TryGetId.
 */
using System.Security.Claims;

namespace Website.Shared.Extensions
{
    public static class ClaimsPrincipalExtensions
    {
        /// <summary>
        /// Throws if the identity is null, the name is null or the name is not an integer; for
        /// example, a name of "42" returns 42.
        /// </summary>
        public static int Id( this ClaimsPrincipal principal )
        {
            return Int32.Parse( principal.Identity!.Name! );
        }

        public static bool TryGetId( this ClaimsPrincipal principal, out int userId )
        {
            userId = 0;

            // A missing, empty or non-integer name returns false with userId left at 0.
            if( !string.IsNullOrEmpty( principal.Identity?.Name ) )
            {
                return Int32.TryParse( principal.Identity!.Name, out userId );
            }
            
            return false;
        }
    }
}
