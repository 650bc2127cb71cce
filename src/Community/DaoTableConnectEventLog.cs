using System;


namespace PelveBex.EvilOfDarkness.Database.Community
{
    /// <summary>
    /// It is responsible for the actual database processing business of the 'table_connect_event_log'.
    /// The advantage is that you can easily change the contents of the business because it uses constant database usage.
    /// Constant array order, however, must be used in the same order as the execution query.
    /// </summary>
    public sealed class DaoTableConnectEventLog
    {
        public bool Exist(ulong userId, ulong no)
        {
			// The where text is built by formatting ulong values, which can only produce digits.
			var whereCondition = string.Format("WHERE `user_id` = {0} AND `no` = {1}", userId, no);

			// Callers use this check to grant a connect-event reward at most once per user and
			// event.
			return CommunityDao.dbConnector.SelectExist<TableConnectEventLog>(whereCondition);
        }

        public void Insert(ulong userId, ulong no)
        {
			TableConnectEventLog target = new TableConnectEventLog
			{
				userId = userId,
				no = no,
				rewardDate = DateTime.Now
			};
			CommunityDao.dbConnector.Insert(target);
        }
    }
}
