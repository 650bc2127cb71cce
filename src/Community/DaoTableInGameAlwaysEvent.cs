using System;
using System.Data;
using System.Collections.Generic;


namespace PelveBex.EvilOfDarkness.Database.Community
{
    /// <summary>
    /// It is responsible for the actual database processing business of the 'table_in_game_always_event'.
    /// The advantage is that you can easily change the contents of the business because it uses constant database usage.
    /// Constant array order, however, must be used in the same order as the execution query.
    /// </summary>
    public sealed class DaoTableInGameAlwaysEvent
    {
        public IList<TableInGameAlwaysEvent> Select()
        {
			// The window is inclusive at both ends and uses the database server's NOW(), not the
			// application clock.
			var whereCondition = string.Format(" WHERE `start_time` <= NOW() AND `end_time` >= NOW()");
			var columns = new[] {
				"no",
				"type",
				"value",
				"includeDayOfWeek",
				"startTime",
				"endTime"
			};
			// Only rows whose window contains the current moment are returned; an empty list means
			// no active event.
			return CommunityDao.dbConnector.Select<TableInGameAlwaysEvent>(whereCondition, columns);
        }

        public void Insert(ulong no, int type, int value, string includeDayOfWeek, TimeSpan startTime, TimeSpan endTime)
        {
			TableInGameAlwaysEvent target = new TableInGameAlwaysEvent
			{
				no = no,
				type = type,
				value = value,
				includeDayOfWeek = includeDayOfWeek,
				startTime = startTime,
				endTime = endTime
			};
			// The caller supplies no, so a duplicate key fails at insert time rather than being
			// replaced.
			CommunityDao.dbConnector.Insert(target);
        }

        public void Delete(ulong no)
        {
			var whereCondition = new { no };
			CommunityDao.dbConnector.Delete<TableInGameAlwaysEvent>(null, whereCondition);
        }
    }
}
