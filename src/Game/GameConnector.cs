/*
 * Holds the one shared connector for the eod_game database, fetched from DBConnectorManager when
 * the class first initializes.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public static class GameConnector
    {
        #region 필드

        private const string gameDB = "eod_game";
        public static DBConnector dbConnector = DBConnectorManager.Instance.GetDBConnector(gameDB);

        #endregion
    }
}
