/*
 * Keeps one elite act record per character and act: the clear grade already rewarded, a repeat
 * count, and whether the first repetition was rewarded. Select takes the first row of a Select
 * list, so a missing record yields the default value instead of an error. Insert and Update write
 * every field with DateTime.Now as the update time. UpdateActRepeatCount and
 * UpdateRewardedClearGrade change only their own fields plus that time.
 */
using System;
using System.Linq;
using PelveBex.EvilOfDarkness.Database;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class StageEliteActRecordDao
    {
        public TableStageEliteActRecord Select(ulong characterId, sbyte actNumber)
        {
            object where = new { characterId, actNumber };
            var by = new[] { "characterId", "actNumber", "rewardedClearGrade", "repeatCount", "isRewardedFirstRepetition", "updateDatetime" };
            // ElementAtOrDefault(0) returns the first matching row, or the type's default when the
            // list is empty.
            return GameConnector.dbConnector.Select<TableStageEliteActRecord>(where, by).ElementAtOrDefault(0);
        }

        public void Insert(ulong characterId, sbyte actNumber, int rewardedClearGrade, int repeatCount, bool isRewardedFirstRepetition)
        {
            // Constructor order is characterId, actNumber, rewarded grade, repeat count,
            // first-repetition flag, then the current time.
            var column = 
                new TableStageEliteActRecord(characterId,
                                             actNumber,
                                             rewardedClearGrade,
                                             repeatCount,
                                             isRewardedFirstRepetition,
                                             DateTime.Now);

            GameConnector.dbConnector.Insert<TableStageEliteActRecord>(column);
        }

        public void Update(ulong characterId, sbyte actNumber, int rewardedClearGrade, int repeatCount, bool isRewardedFirstRepetition)
        {
            var column = 
                new TableStageEliteActRecord(characterId,
                                             actNumber,
                                             rewardedClearGrade,
                                             repeatCount,
                                             isRewardedFirstRepetition,
                                             DateTime.Now);

            // Character and act together identify the record. Both are left out of doColumns, so
            // the keys are never rewritten.
            object where = new { characterId, actNumber };
            var doColumns = new[] { "rewardedClearGrade", "repeatCount", "isRewardedFirstRepetition", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageEliteActRecord>(column, where, doColumns);
        }

        public void UpdateActRepeatCount(ulong characterId, sbyte actNumber, int repeatCount, bool isRewardedFirstRepetition)
        {
            // Repeat count and first-repetition flag are written as a pair, so callers pass the
            // flag's intended value every time they change the count.
            var column = new TableStageEliteActRecord
            {
                repeatCount = repeatCount,
                isRewardedFirstRepetition = isRewardedFirstRepetition,
                updateDatetime = DateTime.Now
            };
            object where = new { characterId, actNumber };
            var doColumns = new[] { "repeatCount", "isRewardedFirstRepetition", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageEliteActRecord>(column, where, doColumns);
        }

        public void UpdateRewardedClearGrade(ulong characterId, sbyte actNumber, int rewardedClearGrade)
        {
            // Only the rewarded grade and the time are written; the repeat fields keep their
            // stored values.
            var column = new TableStageEliteActRecord
            {
                rewardedClearGrade = rewardedClearGrade,
                updateDatetime = DateTime.Now
            };
            object where = new { characterId, actNumber };
            var doColumns = new[] { "rewardedClearGrade", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageEliteActRecord>(column, where, doColumns);
        }
    }
}
