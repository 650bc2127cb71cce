using System;
using PelveBex.EvilOfDarkness.Database.Game;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    /// <summary>
    /// Arena play record, one row per user.
    /// </summary>
    public sealed class StageArenaAsyncRecordDao
    {
        public TableStageArenaAsyncRecord Select(ulong userId)
        {
            object where = new { userId };
            var by = new[] { "stageAuthNumber", "startDatetime", "remainPlayCount", "playCountMax", "resetCount", "resetDatetime", "straightWinCount", "straightDefeatCount"};
            return GameConnector.dbConnector.SingleSelect<TableStageArenaAsyncRecord>(where, by);
        }

        public void Insert(ulong userId, ulong stageAuthNumber, DateTime startDateTime, int remainPlayCount, int playCountMax, int resetCount, DateTime resetDateTime, int straightWinCount, int straightDefeatCount)
        {
            // The update time is always taken at the call, not from the caller.
            var column = new TableStageArenaAsyncRecord(userId, stageAuthNumber, startDateTime, remainPlayCount, playCountMax, resetCount, resetDateTime, straightWinCount, straightDefeatCount, DateTime.Now);
            GameConnector.dbConnector.Insert<TableStageArenaAsyncRecord>(column);
        }

        public void Update(ulong userId, ulong stageAuthNumber, DateTime startDateTime, int remainPlayCount, int playCountMax, int resetCount, DateTime resetDateTime, int straightWinCount, int straightDefeatCount)
        {
            var column = new TableStageArenaAsyncRecord(userId, stageAuthNumber, startDateTime, remainPlayCount, playCountMax, resetCount, resetDateTime, straightWinCount, straightDefeatCount, DateTime.Now);
            object where = new { userId };
            // Every column except the user key is rewritten, along with a fresh update time.
            var doColumns = new[] { "stageAuthNumber", "startDatetime", "remainPlayCount", "playCountMax", "resetCount", "resetDatetime", "straightWinCount", "straightDefeatCount", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageArenaAsyncRecord>(column, where, doColumns);
        }

        /// <summary>
        /// This writes to the stage record table, not the arena one, matching its characterId
        /// column to the user id.
        /// </summary>
        public void UpdateStraightWinDefeatCount(ulong userId, int straightWinCount, int straightDefeatCount)
        {
            var column = new TableStageRecord
            {
                arenaAsyncStraightWinCount = straightWinCount,
                arenaAsyncStraightDefeatCount = straightDefeatCount,
                updateDatetime = DateTime.Now
            };
            // The user id is passed under the name characterId because that is the key the stage
            // record table is filtered on.
            object where = new { characterId = userId };
            var doColumns = new[] { "arenaAsyncStraightWinCount", "arenaAsyncStraightDefeatCount", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageRecord>(column, where, doColumns);
        }

        /// <summary>
        /// Like the method above, this targets the stage record table keyed by characterId.
        /// </summary>
        public void UpdateStageAuthNumber(ulong userId, ulong arenaAsyncAuthNumber)
        {
            var column = new TableStageRecord
            {
                arenaAsyncAuthNumber = arenaAsyncAuthNumber,
                updateDatetime = DateTime.Now
            };
            object where = new { characterId = userId };
            var doColumns = new[] { "arenaAsyncAuthNumber", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageRecord>(column, where, doColumns);
        }
    }
}
