/*
 * Unit tests for the static item catalogue lookups, the product page address builder and the term
 * search helper. Each test calls the static helpers directly with literal inputs and checks exact
 * results. No fixture or shared setup is used, so the tests can run in any order.
 */
using Website.Shared.Models;
using Website.Shared.Util;

namespace Website.Shared.Tests;

/// <summary>
/// The game item catalogue, product page addresses and product search.
/// </summary>
public class CatalogueTests
{
    [Fact]
    public void ItemList_FindsAnItemByShortNameAndItsImageById()
    {
        // The lookup is by short name, while NameToItem below is keyed by display name.
        var item = ItemList.GetItemFromName("rifle.ak");

        Assert.Equal("Assault Rifle", item.Name);
        Assert.Equal(item.IconURL, ItemList.GetItemImage(item.ID));
        // Assert.Same needs the identical instance, so both maps must hold the same objects, not
        // copies.
        Assert.Same(item, ItemList.NameToItem["Assault Rifle"]);
        // The test expects each raw catalogue entry to get its own ID entry, so duplicate IDs in
        // the data would make this fail.
        Assert.Equal(ItemList.RawData.Count, ItemList.IDToItem.Count);
    }

    [Fact]
    public void ItemList_UnknownKeysGiveEmptyOrNull_AndShortNamesAreCaseSensitive()
    {
        // An unknown ID is expected to give an empty string, not null or an exception.
        Assert.Equal("", ItemList.GetItemImage(12345));
        Assert.Null(ItemList.GetItemFromName("no.such.item"));
        // This differs from "rifle.ak" only in case and must miss, so short-name lookup is case
        // sensitive.
        Assert.Null(ItemList.GetItemFromName("Rifle.ak"));
    }

    [Fact]
    public void ItemUrl_MakesTheAddressForEachKindOfStockItem()
    {
        // Worked example: "Acme", "X1 Pro" and "AB.1" are lowercased and joined with hyphens,
        // spaces become hyphens and the dot is kept.
        Assert.Equal("acme-x1-pro-ab.1", ItemUrl.Make(new StockItem { Brand = "Acme", ModelName = "X1 Pro", ModelCodeSingle = "AB.1" }));
        // "R&D" is expected to become "r-d".
        Assert.Equal("acme-r-d-x1-ab1", ItemUrl.Make(new StockItemSR { Brand = "Acme", ModelName = "R&D X1", ModelCodeSingle = "AB1" }));
        // Sanitize keeps case and turns both the space and the slash into hyphens.
        Assert.Equal("A-B-C", ItemUrl.Sanitize("A B/C"));
    }

    [Fact]
    public void ItemUrl_LeavesOutTheBrandWhenTheModelNameHoldsIt()
    {
        // The item is declared as IItemUrl so that Make is reached through the interface.
        IItemUrl item = new StockItemSRSD { Brand = "ACME", ModelName = "Acme X1", ModelCodeSingle = "Code" };

        // The brand "ACME" matches "Acme X1" regardless of case, so "acme" appears only once.
        Assert.Equal("acme-x1-code", ItemUrl.Make(item));
    }

    [Fact]
    public void Search_HitsWhenEveryTermMatches()
    {
        // Sanitize drops the comma and the exclamation mark, and GetTerms splits and lowercases
        // the result into two terms.
        var terms = SearchHelper.GetTerms(SearchHelper.Sanitize("Acme, X1!"));
        var data = new List<string> { "Acme Bikes", "X1 Pro" };

        Assert.Equal(new List<string> { "acme", "x1" }, terms);
        // "acme" matches "Acme Bikes" and "x1" matches "X1 Pro", which gives the expected score of
        // 2.
        Assert.Equal(2, SearchHelper.SearchScore(terms, data));
        Assert.True(SearchHelper.SearchHit(terms, data));
    }

    [Fact]
    public void Search_Rules_MissingTermFails_EmptySearchMatches_NullDataIsSkipped()
    {
        var data = new List<string> { null!, "Acme Bikes" };

        // "acme" matches but "x2" does not, and one missing term is enough for a miss.
        Assert.False(SearchHelper.SearchHit(SearchHelper.GetTerms("acme x2"), data));
        Assert.True(SearchHelper.SearchHit(SearchHelper.GetTerms(""), new List<string>()));
        // The null entry must be skipped rather than throw, and "bikes" scores 1 against "Acme
        // Bikes".
        Assert.Equal(1, SearchHelper.SearchScore(SearchHelper.GetTerms("bikes"), data));
    }
}
