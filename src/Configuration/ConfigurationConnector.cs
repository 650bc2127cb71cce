/*
 * Exposes one shared connector for the configuration database, fetched by name from the connector
 * manager.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public static class ConfigurationConnector
    {
        private const string configurationDB = "eod_configuration";
        /// <summary>
        /// The static initializer runs this lookup once, on first use of the class.
        /// </summary>
        public static DBConnector dbConnector = DBConnectorManager.Instance.GetDBConnector(configurationDB);

    }
}
