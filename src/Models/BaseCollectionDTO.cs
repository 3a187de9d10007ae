/*
 * Plain data carrier for a collection's code, share codes and owner id.
 */
namespace Website.Shared.Models;

public class BaseCollectionDTO : IDTO
{
    public string CollectionCode;
    public List<string> ShareCodes = new();

    public ulong Owner = 0;
}
