namespace BradaNex.Models
{
    /// <summary>
    /// The first four members mirror ReportTag by name and ordinal, 0 to 3.
    /// </summary>
    public enum StatusTag
    {
        //Risk rating in order (0 least suspicious, 3 is top)
        Minor,
        Medium,
        Important,
        Urgent,
        //Statuses follow
        AutoBanned,
        Resolved,
        Banned
    }
}
