/*
 * Keeps weekly stage results keyed by character, day of week and stageGrade. DayOfWeek is stored
 * as its sbyte value, Sunday 0 through Saturday 6. For example, DayOfWeek.Wednesday is written and
 * matched as 3 in inserts and in where objects alike. Every write stamps updateDatetime with
 * DateTime.Now.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class StageWeeklyAccomplishmentDao
    {
        /// <summary>
        /// Returns the character's rows for all seven days with seven columns; characterId is not
        /// selected.
        /// </summary>
        public IList<TableStageWeeklyAccomplishment> Select(ulong characterId)
        {
            var where = new { characterId };
            // ReSharper disable once RedundantArgumentDefaultValue
            string[] columns = { "dayOfWeek", "stageGrade", "startDatetime", "clearGrade", "topScore", "topSecond", "updateDatetime" };
            return GameConnector.dbConnector.Select<TableStageWeeklyAccomplishment>(where, columns, false);
        }

        /// <summary>
        /// Uses the same columns, narrowed to one day by the sbyte-cast dayOfWeek.
        /// </summary>
        public IList<TableStageWeeklyAccomplishment> Select(ulong characterId, DayOfWeek dayOfWeek)
        {
            var where = new { characterId, dayOfWeek = (sbyte) dayOfWeek };
            // ReSharper disable once RedundantArgumentDefaultValue
            string[] columns = { "dayOfWeek", "stageGrade", "startDatetime", "clearGrade", "topScore", "topSecond", "updateDatetime" };
            return GameConnector.dbConnector.Select<TableStageWeeklyAccomplishment>(where, columns, false);
        }

        /// <summary>
        /// Fills every field, key parts included, through an object initializer.
        /// </summary>
        public void Insert(ulong characterId, DayOfWeek dayOfWeek, int stageGrade, DateTime startDateTime, sbyte clearGrade, int topScore, int topSecond)
        {
            var data = new TableStageWeeklyAccomplishment
            {
                characterId = characterId, 
                dayOfWeek = (sbyte) dayOfWeek, 
                stageGrade = stageGrade,
                startDatetime = startDateTime,
                clearGrade = clearGrade,
                topScore = topScore,
                topSecond = topSecond,
                updateDatetime = DateTime.Now
            };
            GameConnector.dbConnector.Insert(data);
        }

        /// <summary>
        /// Matches on all three key parts. The data object carries only the five written columns;
        /// its key fields stay at their defaults and are not written.
        /// </summary>
        public void Update(ulong characterId, DayOfWeek dayOfWeek, int stageGrade, DateTime startDateTime, sbyte clearGrade, int topScore, int topSecond)
        {
            var data = new TableStageWeeklyAccomplishment
            {
                startDatetime = startDateTime, 
                clearGrade = clearGrade,
                topScore = topScore,
                topSecond = topSecond,
                updateDatetime = DateTime.Now
            };
            var where = new { characterId, dayOfWeek = (sbyte) dayOfWeek, stageGrade };
            string[] columns = { "startDatetime", "clearGrade", "topScore", "topSecond", "updateDatetime" };
            GameConnector.dbConnector.Update(data, where, columns);
        }

        /// <summary>
        /// Writes only the start time and the timestamp, leaving clear grade and best score and
        /// time as stored.
        /// </summary>
        public void UpdateStartDateTime(ulong characterId, DayOfWeek dayOfWeek, int stageGrade, DateTime startDateTime)
        {
            var data = new TableStageWeeklyAccomplishment
            {
                startDatetime = startDateTime, 
                updateDatetime = DateTime.Now
            };
            var where = new { characterId, dayOfWeek = (sbyte) dayOfWeek, stageGrade };
            string[] columns = { "startDatetime", "updateDatetime" };
            GameConnector.dbConnector.Update(data, where, columns);
        }
    }
}
