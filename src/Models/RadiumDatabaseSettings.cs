/*
 * Holds the connection string and database name for the database; both are null until assigned.
 */
namespace Website.Shared.Models
{
    public class RadiumDatabaseSettings
    {
        public string ConnectionString { get; set; } = null!;
        public string DatabaseName { get; set; } = null!;
    }
}
