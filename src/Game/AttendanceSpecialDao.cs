/*
 * Reads and writes one special-attendance row per characterId and eventCode through
 * GameConnector.dbConnector. Insert and Update build the same full record, with DateTime.Now as
 * the last constructor argument. Update names only the count, check time and update time as
 * columns and leaves characterId and eventCode to the key object.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class AttendanceSpecialDao
    {
        /// <summary>
        /// withNolock defaults to false and is passed unchanged to SingleSelect, together with the
        /// key and the four requested columns.
        /// </summary>
        public TableAttendanceSpecial Select(ulong characterId, int eventCode, bool withNolock = false)
        {
            var key = new
            {
                characterId,
                eventCode
            };
            var columns = new[]
            {
                "characterId",
                "eventCode",
                "attendanceCount",
                "checkDatetime"
            };
            return GameConnector.dbConnector.SingleSelect<TableAttendanceSpecial>(key, columns, withNolock);
        }

        public void Insert(ulong characterId, int eventCode, sbyte attendanceCount, DateTime checkDateTime)
        {
            var record = new TableAttendanceSpecial(characterId, eventCode, attendanceCount, checkDateTime, DateTime.Now);
            GameConnector.dbConnector.Insert(record);
        }

        public void Update(ulong characterId, int eventCode, sbyte attendanceCount, DateTime checkDateTime)
        {
            var record = new TableAttendanceSpecial(characterId, eventCode, attendanceCount, checkDateTime, DateTime.Now);
            var key = new
            {
                characterId,
                eventCode
            };
            var columns = new[]
            {
                "attendanceCount",
                "checkDatetime",
                "updateDatetime"
            };
            GameConnector.dbConnector.Update(record, key, columns);
        }
    }
}
