/*
 * Holds one holiday as an id, a date and a name.
 */
namespace Website.Shared
{
    public class Holiday
    {
        public long Id { get; set; }
        public DateTime Date { get; set; }
        public string Name { get; set; }     
    }
}
