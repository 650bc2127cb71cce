/*
 * Holds one database connector shared across this assembly, looked up by the authentication
 * database name when the class is first used.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Authentication
{
    public static class AuthenticationConnector
    {
        private const string authenticationDB = "eod_authentication"; 
        internal static DBConnector dbConnector = DBConnectorManager.Instance.GetDBConnector(authenticationDB);
    }
}
