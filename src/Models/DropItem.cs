namespace Website.Shared.Models
{
    /// <summary>
    /// One entry of a drop-down list, such as an organisation member.
    /// </summary>
    public class DropItem
    {
    }
}
