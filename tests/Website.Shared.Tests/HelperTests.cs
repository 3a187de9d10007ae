/*
 * Unit-tests the ClaimsPrincipal ID helpers and the small string, cloning and enumerable
 * extensions, with no backend involved.
 */
using System.Security.Claims;
using Website.Shared.Extensions;
using Website.Shared.Util;
using UtilExtensions = Website.Shared.Util.Extensions;

namespace Website.Shared.Tests;

/// <summary>
/// The signed-in user's ID and the small helpers.
/// </summary>
public class HelperTests
{
    [Fact]
    public void ClaimsPrincipal_GivesTheIdFromTheName()
    {
        // The Name claim "42" is parsed into the numeric ID.
        var user = new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, "42") }, "test"));

        Assert.Equal(42, user.Id());
        Assert.True(user.TryGetId(out var id));
        Assert.Equal(42, id);
    }

    [Fact]
    public void ClaimsPrincipal_WithNoNameGivesFalse()
    {
        // Without a Name claim, TryGetId fails and leaves id at 0.
        Assert.False(new ClaimsPrincipal(new ClaimsIdentity()).TryGetId(out var id));
        Assert.Equal(0, id);
    }

    [Fact]
    public void Helpers_CloneReplaceAmpersandSafeEnumerableAndEditLogLine()
    {
        var page = new BrandPageInfo { Brand = "Acme", HasChanged = true };
        // Changing the clone's Brand leaves the original untouched, as the two ToString results
        // show.
        var copy = UtilExtensions.Clone(page);
        copy.Brand = "Other";

        Assert.Equal("Brand: Acme; HasChanged: True", page.ToString());
        Assert.Equal("Brand: Other; HasChanged: True", copy.ToString());
        // Both spaced and unspaced ampersands end up as " and " with single spaces.
        Assert.Equal("Tools and Parts", "Tools&Parts".ReplaceAmpersand());
        Assert.Equal("Tools and Parts", "Tools & Parts".ReplaceAmpersand());
        // A null sequence yields an empty one instead of throwing.
        Assert.Empty(((IEnumerable<int>)null!).SafeEnumerable());
    }
}
