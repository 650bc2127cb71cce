/*
 * Holds the single log-database connector that every Dao here shares, plus the quote and backslash
 * escaping their WHERE text uses.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Log
{
	public static class LogConnector
	{
        private const string logDB = "eod_log";

		/// <summary>
		/// This is fetched once, on first use of LogConnector. If the call throws, the class
		/// becomes unusable with TypeInitializationException.
		/// </summary>
		public static DBConnector dbConnector = DBConnectorManager.Instance.GetDBConnector(logDB);

		public static string Escape(string value)
		{
			// Doubles each backslash and each single quote, so a\b'c becomes a\\b''c. A null input
			// returns null, and neither Replace runs.
			return value?.Replace("\\", "\\\\").Replace("'", "''");
		}
	}
}
