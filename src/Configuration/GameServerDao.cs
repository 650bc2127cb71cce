/*
 * Reads and writes game server rows in the configuration store through
 * ConfigurationConnector.dbConnector. Lookups, the access-count update and deletion address a row
 * by the pair databaseId and serverNumber, while InsertOrUpdate builds raw MySQL text so that a
 * new server is added or an existing one only has its count refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Dapper;
using System.Data.Common;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	public sealed class GameServerDao
	{
        #region 멤버 메서드
        
		/// <summary>
        /// 사용 가능한 게임서버 목록을 파악합니다.
        /// </summary>
        /// <returns></returns>
		public IList<TableGameServer> Select()
		{
            // Passes false, unlike the keyed Select below, which passes true to SingleSelect.
            return ConfigurationConnector.dbConnector.Select<TableGameServer>(false);
		}

		public TableGameServer Select(byte databaseId, byte serverNumber)
		{
            var key = new { databaseId = databaseId, serverNumber = serverNumber };
			var options = new string[] { "databaseId", "serverNumber", "url", "port", "recentlyAccessCount" };
            return ConfigurationConnector.dbConnector.SingleSelect<TableGameServer>(key, options, true);
		}
		
        public void UpdateRecentlyAccessCount(byte databaseId, byte serverNumber, int recentlyAccessCount)
		{
            // Only recentlyAccessCount is set on the new object, and the options array below names
            // just that field.
            var set = new TableGameServer();
            set.recentlyAccessCount = recentlyAccessCount;

            var key = new { databaseId = databaseId, serverNumber = serverNumber };
            var options = new string[] { "recentlyAccessCount" };
            ConfigurationConnector.dbConnector.Update<TableGameServer>(set, key, options);
		}
		
		public void InsertOrUpdate(byte databaseId, byte serverNumber, string url, int port, int recentlyAccessCount)
		{
			// 출처 : http://dev.mysql.com/doc/refman/5.0/en/insert-on-duplicate.html
			var escapedUrl = (url ?? String.Empty).Replace("\\", "\\\\").Replace("'", "''");
			StringBuilder sql = new StringBuilder();
			sql.Append("INSERT INTO `eod_configuration`.`table_game_server` ");
			sql.Append("(`database_id`, `server_number`, `url`, `port`, `recently_access_count`) VALUES ");
            // Example: databaseId 1, serverNumber 2, url a'b, port 7000 and count 5 give (1, 2,
            // 'a''b', 7000, 5); the numbers are formatted as digits and only url is quoted.
            sql.Append(String.Format("({0}, {1}, '{2}', {3}, {4}) ", databaseId, serverNumber, escapedUrl, port, recentlyAccessCount));
            // If the insert hits an existing key, only recently_access_count changes, and the
            // stored url and port keep their old values.
            sql.Append(String.Format("ON DUPLICATE KEY UPDATE `recently_access_count` = {0};", recentlyAccessCount));

            ConfigurationConnector.dbConnector.Query<TableGameServer>(sql.ToString(), false);
        }

		public void Delete(byte databaseId, byte serverNumber)
		{
            var key = new { databaseId = databaseId, serverNumber = serverNumber };
            // The key pair is the only match given; null is passed as the first argument.
            ConfigurationConnector.dbConnector.Delete<TableGameServer>(null, key);
		}
		#endregion
	}
}
