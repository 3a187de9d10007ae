/*
 * Reports a CSV import as error text plus lists of imported and not imported code-quantity pairs;
 * all three start empty, never null.
 */
namespace Website.Shared
{
    public class ImportCsvResults
    {
        public string ErrorText { get; set; } = string.Empty;
        public List<CodeQtyPair> Imported { get; set; } = new List<CodeQtyPair>();
        public List<CodeQtyPair> NotImported { get; set; } = new List<CodeQtyPair>();
    }
}
