/*
 * Tracks, for each act, how many times a character has repeated it and whether the
 * first-repetition reward was given, one row per (characterId, actNumber).
 */
using System;
using System.Linq;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class StageWestActRecordDao
    {
        /// <summary>
        /// Returns the first matching row, or null when the act has no record for this character.
        /// </summary>
        public TableStageWestActRecord Select(ulong characterId, sbyte actNumber)
        {
            var where = new { characterId, actNumber };
            // ReSharper disable once RedundantArgumentDefaultValue
            string[] columns = { "characterId", "actNumber", "repeatCount", "isRewardedFirstRepetition", "updateDatetime" };
            return GameConnector.dbConnector.Select<TableStageWestActRecord>(where, columns, false).ElementAtOrDefault(0);
        }

        public void Insert(ulong characterId, sbyte actNumber, int repeatCount, bool isRewardedFirstRepetition)
        {
            var data = new TableStageWestActRecord(characterId, actNumber, repeatCount, isRewardedFirstRepetition, DateTime.Now);
            GameConnector.dbConnector.Insert(data);
        }

        /// <summary>
        /// Writes repeatCount, isRewardedFirstRepetition and the timestamp; the key columns are
        /// only used to match.
        /// </summary>
        public void Update(ulong characterId, sbyte actNumber, int repeatCount, bool isRewardedFirstRepetition)
        {
            var data = new TableStageWestActRecord(characterId, actNumber, repeatCount, isRewardedFirstRepetition, DateTime.Now);
            var where = new { characterId, actNumber };
            string[] columns = { "repeatCount", "isRewardedFirstRepetition", "updateDatetime" };
            GameConnector.dbConnector.Update(data, where, columns);
        }

        /// <summary>
        /// Passes its arguments straight to Update, so both methods do the same thing.
        /// </summary>
        public void UpdateActRepeatCount(ulong characterId, sbyte actNumber, int repeatCount, bool isRewardedFirstRepetition)
        {
            Update(characterId, actNumber, repeatCount, isRewardedFirstRepetition);
        }
    }
}
