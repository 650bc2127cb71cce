/*
 * Reads ranking server entries from the configuration store, as a whole list or as one entry keyed
 * by server id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dapper;
using System.Data.Common;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 랭킹 서버 관련 데이터를 다루며 에러에 대처하는 기능을 제공합니다.
    /// </summary>
    public sealed class RankingServerDao
    {
        #region 멤버 메서드

        public IList<TableRankingServer> Select()
        {
            return ConfigurationConnector.dbConnector.Select<TableRankingServer>(false);
        }

        public TableRankingServer Select(ushort serverId)
        {
            var key = new { serverId = serverId };
            // Only serverId, url and port are named for this keyed read, while the list read above
            // passes no options; both use false.
            var options = new string[] { "serverId", "url", "port" };
            return ConfigurationConnector.dbConnector.SingleSelect<TableRankingServer>(key, options, false);
        }

        #endregion
    }
}
