/*
 * Reads party server entries through the shared configuration connector, either the full list or a
 * single entry chosen by server id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dapper;
using System.Data.Common;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 파티 서버 관련 데이터를 다루며 에러에 대처하는 기능을 제공합니다.
    /// </summary>
    public sealed class PartyServerDao
    {
        #region 멤버 메서드

        public IList<TablePartyServer> Select()
        {
            return ConfigurationConnector.dbConnector.Select<TablePartyServer>(false);
        }

        public TablePartyServer Select(ushort serverId)
        {
            var key = new { serverId = serverId };
            // The single lookup names only serverId, url and port as options; the full-list Select
            // above passes no column list.
            var options = new string[] { "serverId", "url", "port" };
            return ConfigurationConnector.dbConnector.SingleSelect<TablePartyServer>(key, options, false);
        }

        #endregion
    }
}
