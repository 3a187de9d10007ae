namespace Website.Shared
{
    /// <summary>
    /// Kind of a downloadable data file.
    /// </summary>
    public enum DataFileType
    {
    }
}
