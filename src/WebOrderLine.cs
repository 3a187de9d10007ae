namespace Website.Shared
{
    /// <summary>
    /// One line of a web order.
    /// </summary>
    public class WebOrderLine
    {
    }
}
