namespace Website.Shared
{
    /// <summary>
    /// Header of an order placed on the web shop.
    /// </summary>
    public class WebOrder
    {
    }
}
