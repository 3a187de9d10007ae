// One short example of Website.Shared in use: the backend calls through DataCoreDTO, then the
// item catalogue, a product page address and a product search.
// Usage: dotnet run --project example -- [backend address] [item short name] [search text]
using Website.Shared;
using Website.Shared.Models;
using Website.Shared.Models.Database;
using Website.Shared.Util;

// Each argument is optional and falls back to a default, so the example runs with none; the
// trailing slash on the address keeps relative request paths from replacing its last segment.
var backend = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
var shortName = args.Length > 1 ? args[1] : "rifle.ak";
var searchText = args.Length > 2 ? args[2] : "acme x1";

var client = new HttpClient { BaseAddress = new Uri(backend) };
var user = await DataCoreDTO.GetClientInfo(client);
// A null user skips only the backend calls; the catalogue, address and search steps below still
// run.
if (user == null)
{
    Console.WriteLine($"No user from the backend at {backend}.");
}
else
{
    Console.WriteLine($"User: {user.Name} ({user.Biography})");
    // The organisation's id selects its servers, while its public_id, turned into text, selects
    // its to-do pages.
    var org = await DataCoreDTO.GetCurrentOrg(client, user);
    Console.WriteLine($"Current organisation: {org.name} (public ID {org.public_id})");
    foreach (var server in await DataCoreDTO.GetServers(client, org.id))
    {
        Console.WriteLine($"  Server: {server.Name} {server.Address}:{server.Port}");
    }
    foreach (var page in (await DataCoreDTO.GetTodoData(client, org.public_id.ToString())).TodoPages)
    {
        Console.WriteLine($"To-do page {page.Key}: {string.Join(", ", page.Value.TaskItems.Select(t => $"{t.Name} [{t.Status}]"))}");
    }
}

var item = ItemList.GetItemFromName(shortName);
Console.WriteLine(item == null ? $"Item {shortName}: not in the catalogue" : $"Item {shortName}: {item.Name}, image {ItemList.GetItemImage(item.ID)}");

// Only the three fields that IItemUrl lists are set on this in-memory product.
var product = new StockItem { Brand = "Acme", ModelName = "X1 Trail Pump", ModelCodeSingle = "AX1-BLK" };
Console.WriteLine($"Product address: {ItemUrl.Make(product)}");
// The search text is cleaned and split into terms, then checked against the brand and model name
// only.
var hit = SearchHelper.SearchHit(SearchHelper.GetTerms(SearchHelper.Sanitize(searchText)), new List<string> { product.Brand, product.ModelName });
Console.WriteLine($"Search \"{searchText}\" against {product.Brand} {product.ModelName}: {(hit ? "hit" : "no hit")}");
