/*
 * A titled table, with heading strings and one string per row.
 */
namespace Website.Shared.Models;

public class TableData
{
    public string Title { get; set; }
    public string[] Headings { get; set; }
    public string[] Rows { get; set; }
}
