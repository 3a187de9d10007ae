/*
 * Pairs a database connection string with the name of the database.
 */
namespace Website.Shared.Models
{
    public class TaldevelDatabaseSettings
    {
        public string ConnectionString { get; set; }

        public string DatabaseName { get; set; }
    }
}
