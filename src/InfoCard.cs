/*
 * Holds a title and a description for a simple info card.
 */
namespace Website.Shared
{
    public class InfoCard
    {
        public string Title { get; set; }
        public string Description { get; set; }
    }
}
