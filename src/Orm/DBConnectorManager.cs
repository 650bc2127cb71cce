using System.Collections.Concurrent;
using MySqlConnector;

namespace PelveBex.EvilOfDarkness.Orm.Dapper
{
    /// <summary>
    /// Hands out one DBConnector per database name. The caller fills ConnectionStringList
    /// (database name -> MySQL connection string) before the first DAO call.
    /// </summary>
    public sealed class DBConnectorManager
    {
        public static DBConnectorManager Instance { get; } = new DBConnectorManager();

        public readonly ConcurrentDictionary<string, string> ConnectionStringList = new ConcurrentDictionary<string, string>();

        /// <summary>
        /// An unregistered name throws KeyNotFoundException.
        /// </summary>
        public DBConnector GetDBConnector(string dbName)
        {
            // The project's own SQL uses @ user variables, which the driver refuses by default.
            var builder = new MySqlConnectionStringBuilder(ConnectionStringList[dbName]) { AllowUserVariables = true };
            return new DBConnector(builder.ConnectionString);
        }
    }
}
