/*
 * Unit tests for the card gateway's registration reply parser and basket line text, and for the
 * customer transaction selection rules. A transaction accepts IsSelected and raises
 * IsSelectedChanged only while CanSelect holds. A refused selection leaves the value false and
 * raises no event.
 */
namespace Website.Shared.Tests;

/// <summary>
/// The card gateway's registration reply and basket line, and choosing transactions
/// to pay.
/// </summary>
public class CheckoutTests
{
    [Fact]
    public void RegistrationResponse_ReadsEachLine_KeepingValuesThatHoldEquals()
    {
        // The empty line must be skipped. NextURL's value holds more "=" signs, so only the first
        // "=" of a line may split the name from the value.
        var reply = new SagePayRegistrationResponse(
            "VPSProtocol=3.00\r\nStatus=OK\r\n\r\nVPSTxId={ABC}\r\nNextURL=https://pay.test/card?vpstxid=1&step=2\r\n");

        Assert.Equal("3.00", reply.VPSProtocol);
        Assert.Equal("OK", reply.Status);
        Assert.Equal("{ABC}", reply.VPSTxId);
        Assert.Equal("https://pay.test/card?vpstxid=1&step=2", reply.NextURL);
        // A field that is absent from the reply stays null.
        Assert.Null(reply.SecurityKey);
    }

    [Fact]
    public void RegistrationResponse_UnknownNameThrows()
    {
        // An unknown field name is expected to throw KeyNotFoundException rather than be ignored.
        Assert.Throws<KeyNotFoundException>(() => new SagePayRegistrationResponse("Status=OK\r\nBogus=1"));
    }

    [Fact]
    public void BasketItem_PrintsAmountsToTwoPlaces_AndNullAmountsEmpty()
    {
        var full = new SagePayBasketItem { Item = "Pump", Quantity = 2, ItemValue = 10m, ItemTax = 2m, ItemTotal = 12m, LineTotal = 24m };
        var empty = new SagePayBasketItem { Item = "Delivery", Quantity = 1 };

        // The line reads Item:Quantity:ItemValue:ItemTax:ItemTotal:LineTotal, with each amount
        // printed to two decimal places.
        Assert.Equal("Pump:2:10.00:2.00:12.00:24.00", full.ToString());
        // Null amounts print as nothing, but their colons stay, so each line keeps six fields.
        Assert.Equal("Delivery:1::::", empty.ToString());
    }

    [Fact]
    public void Transaction_SelectionSetsTheValueAndRaisesTheEvent()
    {
        var transaction = new CustomerTransaction { TransactionTypeName = "Invoice" };
        var raised = 0;
        transaction.IsSelectedChanged += (_, _) => raised++;

        transaction.IsSelected = true;

        // With only the type set to "Invoice", the transaction counts as selectable.
        Assert.True(transaction.CanSelect);
        Assert.True(transaction.IsSelected);
        // The event fires exactly once for the single change.
        Assert.Equal(1, raised);
    }

    /// <summary>
    /// Each row blocks selection for one reason: a status is set, the transaction is fully
    /// allocated, or the type is "Payment".
    /// </summary>
    [Theory]
    [InlineData("Pending", false, "Invoice")]
    [InlineData(null, true, "Invoice")]
    [InlineData(null, false, "Payment")]
    public void Transaction_StatusFullAllocationOrPaymentBlocksSelection(string? status, bool fullyAllocated, string type)
    {
        var transaction = new CustomerTransaction { Status = status!, FullyAllocated = fullyAllocated, TransactionTypeName = type };
        var raised = 0;
        transaction.IsSelectedChanged += (_, _) => raised++;

        transaction.IsSelected = true;

        Assert.False(transaction.CanSelect);
        Assert.False(transaction.IsSelected);
        Assert.Equal(0, raised);
    }
}
