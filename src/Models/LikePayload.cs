/*
 * Value type pairing a user id with the id of a liked item.
 */
namespace Website.Shared.Models;

public struct LikePayload
{
    public ulong user { get; set; }
    public string id { get; set; }
}
