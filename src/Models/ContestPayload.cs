/*
 * Small value type pairing a contest id with its name.
 */
namespace Website.Shared.Models;

public struct ContestPayload
{
    public string id { get; set; }
    public string name { get; set; }
}
