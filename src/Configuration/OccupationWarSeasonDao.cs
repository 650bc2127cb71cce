using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dapper;
using System.Data.Common;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 점령전 시즌 관련 데이터를 다루며 에러에 대처하는 기능을 제공합니다.
    /// </summary>
    public sealed class OccupationWarSeasonDao
    {
        #region 멤버 메서드

        /// <summary>
        /// Returns every war season row and takes no filter. Callers choose the season they need.
        /// </summary>
        public IList<TableOccupationWarSeason> Select()
        {
            return ConfigurationConnector.dbConnector.Select<TableOccupationWarSeason>(false);
        }
        
        #endregion
    }
}
