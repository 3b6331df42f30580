/*
 * Holds a SQL Server connection string for the catalog database and creates data contexts from it.
 * The parameterless constructor targets localhost, the one-argument constructor adds fixed user,
 * password and database names, and all constructors end in
 * SentinelDatabase.GetSqlServerDatabaseConnectionString.
 */
using System.Data.SqlClient;

namespace Sentinel.Database.SentinelKatalog
{
    public class SentinelKatalogDatabase
    {
        public string ConnectionString { get; set; }

        public SentinelKatalogDatabase() : this("localhost")
        {
        }
        public SentinelKatalogDatabase(string servername) : this(servername, "sentinel", "PASSWORD_PLACEHOLDER", "sentinel")
        {
        }

        public SentinelKatalogDatabase(string servername, string username, string password, string database)
        {
            ConnectionString = SentinelDatabase.GetSqlServerDatabaseConnectionString(servername, username, password, database, false);
        }

        /// <summary>
        /// Each call returns a new context built from the current ConnectionString, so a later
        /// change affects only contexts created afterwards.
        /// </summary>
        public SentinelLib.Database.SentinelKatalog.SentinelKatalogTabellerContext GetKatalogTabellerContext()
        {
            return new SentinelLib.Database.SentinelKatalog.SentinelKatalogTabellerContext(ConnectionString);
        }
    }
}
