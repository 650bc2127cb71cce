using System;
using System.Data;
using System.Collections.Generic;


namespace PelveBex.EvilOfDarkness.Database.Community
{
    /// <summary>
    /// It is responsible for the actual database processing business of the 'table_connect_event'.
    /// The advantage is that you can easily change the contents of the business because it uses constant database usage.
    /// Constant array order, however, must be used in the same order as the execution query.
    /// </summary>
    public sealed class DaoTableConnectEvent
    {
        public IList<TableConnectEvent> Select()
        {
			// The window is inclusive at both ends and compared against the database clock.
			var whereCondition = string.Format(" WHERE `start_date` <= NOW() AND `end_date` >= NOW()");
			var columns = new[] {
				"no",
				"reward1",
				"count1",
				"reward2",
				"count2",
				"reward3",
				"count3",
				"reward4",
				"count4",
				"reward5",
				"count5",
				"startDate",
				"endDate"
			};
			return CommunityDao.dbConnector.Select<TableConnectEvent>(whereCondition, columns);
        }

        public void Insert(ulong no, int reward1, int count1, int reward2, int count2, int reward3, int count3, int reward4, int count4, int reward5, int count5, DateTime startDate, DateTime endDate)
        {
			TableConnectEvent target = new TableConnectEvent
			{
				no = no,
				reward1 = reward1,
				count1 = count1,
				reward2 = reward2,
				count2 = count2,
				reward3 = reward3,
				count3 = count3,
				reward4 = reward4,
				count4 = count4,
				reward5 = reward5,
				count5 = count5,
				startDate = startDate,
				endDate = endDate
			};
			// The caller-supplied no is inserted as given; an existing key is not updated.
			CommunityDao.dbConnector.Insert(target);
        }

        public void Delete(ulong no)
        {
			var whereCondition = new { no };
			CommunityDao.dbConnector.Delete<TableConnectEvent>(null, whereCondition);
        }
    }
}
