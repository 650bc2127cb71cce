using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Global
{
    /// <summary>
    /// GlobalConnector는 SchemaGlobal 스키마에 존재하는 테이블에 대한 코드가 모이는 곳입니다.
    /// DB 이름은 DatabaseManager의 DB 접속 정보 리스트내에 존재해야합니다.
    /// </summary>
    public static class GlobalConnector
    {
        private const string
            Name = "eod_global"; // DBManager.dbList.dbName 리스트 중 하나여야합니다. 또한 ConnectionStringList[dbName]이 존재해야합니다.

        /// <summary>
        /// Resolved once, when the class is first used. If the name is not registered, the failure
        /// surfaces at that first access as a type initialization error.
        /// </summary>
        public static DBConnector dbConnector = DBConnectorManager.Instance.GetDBConnector(Name);
    }
}
