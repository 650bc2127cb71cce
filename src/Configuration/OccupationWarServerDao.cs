/*
 * Reads occupation war server entries from the configuration store, either all of them or the one
 * matching a server id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dapper;
using System.Data.Common;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 점령전 서버 관련 데이터를 다루며 에러에 대처하는 기능을 제공합니다.
    /// </summary>
    public sealed class OccupationWarServerDao
    {
        #region 멤버 메서드

        public IList<TableOccupationWarServer> Select()
        {
            return ConfigurationConnector.dbConnector.Select<TableOccupationWarServer>(false);
        }

        public TableOccupationWarServer Select(ushort serverId)
        {
            var key = new { serverId = serverId };
            // Names serverId, url and port as the options for this lookup, whereas the list read
            // above passes none; both pass false.
            var options = new string[] { "serverId", "url", "port" };
            return ConfigurationConnector.dbConnector.SingleSelect<TableOccupationWarServer>(key, options, false);
        }
        
        #endregion
    }
}
