/*
 * Holds the DBConnector that every Tool DAO and its model classes go through. The connector is
 * fetched by the eod_tool name when the class is first initialized.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Tool {
    public static class ToolConnector {
        static readonly string dbName = "eod_tool";
        /// <summary>
        /// The field is public, static and not readonly, so the shared connector can be replaced
        /// after initialization.
        /// </summary>
        public static DBConnector dbConnector = DBConnectorManager.Instance.GetDBConnector(dbName);
    }
}
