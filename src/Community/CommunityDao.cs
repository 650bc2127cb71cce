/*
 * Looks up one named database connector when the type initializes and shares it within the
 * assembly.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    public static class CommunityDao
    {
        private const string Name = "eod_community";

        internal static DBConnector dbConnector = DBConnectorManager.Instance.GetDBConnector(Name);
    }
}
