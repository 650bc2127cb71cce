/*
 * Reads game service rows, either by service code and market type or as a whole list, and updates
 * a row's state and its start and end dates through the shared configuration connector.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dapper;
using System.Data.Common;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 틀비만으로 부족한 게임 서비스 기능을 돕는 클래스 입니다.
    /// </summary>
    public sealed class GameServiceDao
    {
        #region 멤버 메서드

        /// <summary>
        /// Both enums are cast to int to match the stored codes.
        /// </summary>
        public TableGameService Select(eServiceLocation serviceCode, eMarketType marketType)
        {
            var key = new { serviceCode = (int)serviceCode, marketType = (int)marketType };
			return ConfigurationConnector.dbConnector.SingleSelect<TableGameService>(key, false);
		}

		public IList<TableGameService> Select()
		{
            return ConfigurationConnector.dbConnector.Select<TableGameService>(false);
		}

        public void UpdateGameService(int service_code, int market_type, sbyte state, DateTime startDatetime, DateTime endDatetime)
        {
            var set = new TableGameService();
            set.state = state;
            set.startDate = startDatetime;
            set.endDate = endDatetime;

            // The WHERE text is built by concatenating the two ints; for example, 3 and 1 give
            // WHERE `service_code` = 3 and market_type = 1, and an int can only add digits and a
            // minus sign.
            var where = " WHERE `service_code` = " + service_code + " and market_type = " + market_type;
            var options = new string[] { "state", "startDate", "endDate" };
            // The options array names the three fields set above by their property names, not by
            // the column names used in the WHERE text.
            ConfigurationConnector.dbConnector.Update<TableGameService>(set, where, options);
        }

        #endregion
    }
}
