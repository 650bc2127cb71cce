/*
 * Loads, inserts and updates one attendance record per user id. Each record holds flags and
 * counters for basic, continue and event rewards, plus a comeback flag.
 */
using PelveBex.EvilOfDarkness.Database;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class PlayerAttendanceRecordDao
    {
        public TableAttendanceRecord Select(ulong userId)
        {
			// Reads the row matched by userId, and no column list is passed.
			return GameConnector.dbConnector.SingleSelect<TableAttendanceRecord>(
				new { userId = userId }, false);
        }

		public void Insert(TableAttendanceRecord tableAttendanceRecord)
		{
			GameConnector.dbConnector.Insert<TableAttendanceRecord>(tableAttendanceRecord);
		}
		
		public void Update(ulong userId, bool isComeBack, bool isExistBasicReward,
			sbyte attendanceBasicCount, bool isExistContinueReward, sbyte attendanceContinueCount,
			bool isExistEventReward, sbyte attendanceEventCount)
		{
			// The constructor takes isComeBack last, after the three reward pairs, although this
			// method receives it first. Only the seven listed columns are written, matched on
			// userId.
			var tableAttendanceRecord = new TableAttendanceRecord(userId, isExistBasicReward,
                attendanceBasicCount, isExistContinueReward, attendanceContinueCount,
				isExistEventReward, attendanceEventCount, isComeBack);

			GameConnector.dbConnector.Update<TableAttendanceRecord>(tableAttendanceRecord, new
			{
				userId = userId
			}, new[]
			{
				"isExistBasicReward",
				"attendanceBasicCount",
				"isExistContinueReward",
				"attendanceContinueCount",
				"isExistEventReward",
				"attendanceEventCount",
				"isComeBack"
			});
		}
    }
}
