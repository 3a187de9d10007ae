/*
 * Parses a reply of CRLF-separated Name=Value lines into the matching string properties below by
 * reflection. The name-to-property map is built on first construction and kept in a static field
 * shared by all instances.
 */
using System.Linq;
using System.Reflection;

namespace Website.Shared
{
    public class SagePayRegistrationResponse
    {
        private static Dictionary<string, PropertyInfo>? properties;

        public SagePayRegistrationResponse(string response)
        {
            if (properties == null)
            {
                properties = GetType().GetProperties().ToDictionary(i => i.Name);
            }

            foreach (var line in response.Split("\r\n", StringSplitOptions.RemoveEmptyEntries))
            {
                // Only the first '=' separates, so a value holding '=' is kept whole.
                var parts = line.Split('=', 2);
                // Names must match a property name exactly, case included; an unknown name throws
                // KeyNotFoundException.
                var property = properties[parts[0]];

                property.SetValue(this, parts[1]);
            }
        }

        public string? VPSProtocol { get; set; }
        public string? Status { get; set; }
        public string? StatusDetail { get; set; }
        public string? VPSTxId { get; set; }
        public string? SecurityKey { get; set; }
        public string? NextURL { get; set; }

    }
}
