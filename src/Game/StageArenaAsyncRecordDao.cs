/*
 * Holds one async arena record per user, keyed by userId alone. Insert and Update write the whole
 * record through the constructor, with DateTime.Now as the update time. The two narrower updates
 * fill only the fields they list in doColumns. Every write here sets updateDatetime.
 */
using System;
using PelveBex.EvilOfDarkness.Database.Game;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class StageArenaAsyncRecordDao
    {
        public TableStageArenaAsyncRecord Select(ulong userId)
        {
            object where = new { userId };
            // userId and updateDatetime are not among the names passed in this list.
            var by = new[] { "stageAuthNumber", "startDatetime", "remainPlayCount", "playCountMax", "resetCount", "resetDatetime", "straightWinCount", "straightDefeatCount"};
            return GameConnector.dbConnector.SingleSelect<TableStageArenaAsyncRecord>(where, by);
        }

        /// <summary>
        /// Arguments must reach the constructor in this order: auth number, start time, remaining
        /// plays, play cap, reset count, reset time, win streak, defeat streak, and then the update
        /// time added here.
        /// </summary>
        public void Insert(ulong userId, ulong stageAuthNumber, DateTime startDateTime, int remainPlayCount, int playCountMax, int resetCount, DateTime resetDateTime, int straightWinCount, int straightDefeatCount)
        {
            var column = new TableStageArenaAsyncRecord(userId, stageAuthNumber, startDateTime, remainPlayCount, playCountMax, resetCount, resetDateTime, straightWinCount, straightDefeatCount, DateTime.Now);
            GameConnector.dbConnector.Insert<TableStageArenaAsyncRecord>(column);
        }

        public void Update(ulong userId, ulong stageAuthNumber, DateTime startDateTime, int remainPlayCount, int playCountMax, int resetCount, DateTime resetDateTime, int straightWinCount, int straightDefeatCount)
        {
            var column = new TableStageArenaAsyncRecord(userId, stageAuthNumber, startDateTime, remainPlayCount, playCountMax, resetCount, resetDateTime, straightWinCount, straightDefeatCount, DateTime.Now);
            object where = new { userId };
            // The list names every member except userId, which is the filter key and is not
            // rewritten.
            var doColumns = new[] { "stageAuthNumber", "startDatetime", "remainPlayCount", "playCountMax", "resetCount", "resetDatetime", "straightWinCount", "straightDefeatCount", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageArenaAsyncRecord>(column, where, doColumns);
        }

        public void UpdateStraightWinDefeatCount(ulong userId, int straightWinCount, int straightDefeatCount)
        {
            // Only the streak counters and the time are filled on this row; other members keep
            // their defaults. doColumns names just these three, so those defaults are not written.
            var column = new TableStageArenaAsyncRecord
            {
                straightWinCount = straightWinCount,
                straightDefeatCount = straightDefeatCount,
                updateDatetime = DateTime.Now
            };
            object where = new { userId };
            var doColumns = new[] { "straightWinCount", "straightDefeatCount", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageArenaAsyncRecord>(column, where, doColumns);
        }

        public void UpdateStageAuthNumber(ulong userId, ulong arenaAsyncAuthNumber)
        {
            // The arenaAsyncAuthNumber argument is stored in stageAuthNumber, together with a
            // fresh update time.
            var column = new TableStageArenaAsyncRecord
            {
                stageAuthNumber = arenaAsyncAuthNumber,
                updateDatetime = DateTime.Now
            };
            object where = new { userId };
            var doColumns = new[] { "stageAuthNumber", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageArenaAsyncRecord>(column, where, doColumns);
        }
    }
}
