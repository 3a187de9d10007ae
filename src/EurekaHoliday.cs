/*
 * Holds one holiday date with an optional name that may be null.
 */
namespace Website.Shared
{
    public class EurekaHoliday
    {
        public long HolidayID { get; set; }
        public DateTime HolidayDate { get; set; }
        public string? HolidayName { get; set; }
    }
}
