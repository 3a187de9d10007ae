/*
 * Describes a data file by name, type, URL and a string of dealer codes.
 */
namespace Website.Shared
{
    public class DataFileInfo
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public DataFileType Type { get; set; }
        public string DealerCodes { get; set; }
        public string Url { get; set; }
    }
}
