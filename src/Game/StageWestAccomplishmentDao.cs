/*
 * Persists per-stage results for west mode, keyed by character, actNumber and stageNumberInAct.
 * Select reads one act, Insert and InsertBulk add rows, and Update and UpdateStartInformation
 * rewrite columns of an existing row by that key. InsertBulk does not go through the connector's
 * Insert. It writes its own INSERT statement text against the eod_game table name and runs it with
 * Query.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using PelveBex.EvilOfDarkness.Orm.Dapper;
using PelveBex.Utility;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class StageWestAccomplishmentDao
    {
        /// <summary>
        /// Returns the eight listed columns for one act; characterId is not selected.
        /// </summary>
        public IList<TableStageWestAccomplishment> Select(ulong characterId, int actNumber)
        {
            var where = new { characterId, actNumber };
            // ReSharper disable once RedundantArgumentDefaultValue
            string[] columns = { "actNumber", "stageNumberInAct", "stageAuthNumber", "startDatetime", "clearGrade", "topScore", "topSecond", "updateDatetime" };
            return GameConnector.dbConnector.Select<TableStageWestAccomplishment>(where, columns, false);
        }

        public void Insert(ulong characterId, sbyte actNumber, sbyte stageNumberInAct, ulong stageAuthNumber, DateTime startDateTime, sbyte clearGrade, int topScore, int topSecond)
        {
            var data = new TableStageWestAccomplishment(characterId, actNumber, stageNumberInAct, stageAuthNumber, startDateTime, clearGrade, topScore, topSecond, DateTime.Now);
            GameConnector.dbConnector.Insert(data);
        }

        /// <summary>
        /// Returns null for a null or empty sequence without touching the database. Otherwise it
        /// returns whatever Query yields for the built statement.
        /// </summary>
        public IList<TableStageWestAccomplishment> InsertBulk(ulong characterId, IEnumerable<TableStageWestAccomplishment> datas)
        {
            if (datas == null)
                return null;

            int count = datas.Count();
            if (count <= 0)
                return null;

            var sb = new StringBuilder("\r\nINSERT INTO `eod_game`.`table_stage_west_accomplishment`\r\n    (`character_id`,\r\n     `act_number`,\r\n     `stage_number_in_act`,\r\n     `stage_auth_number`,\r\n     `start_datetime`,\r\n     `clear_grade`,\r\n     `top_score`,\r\n     `top_second`,\r\n     `update_datetime`)\r\nVALUES\r\n");
            // Rows whose index is below lastIndex end with a comma and line break; the others end
            // with a semicolon that closes the statement.
            var lastIndex = IndexInt.Last(count);
            for (int i = 0; i < count; i++)
            {
                var data = datas.ElementAt(i);
                Debug.Assert(data != null);
                // In debug builds the assert stops on a null element; in release builds that
                // element is skipped.
                if (null == data)
                    continue;

                // Numbers are written as plain literals, and both dates as quoted yyyy-MM-dd
                // HH:mm:ss text, so fractional seconds are dropped. The characterId written comes
                // from each element, not from the method argument.
                string line = string.Format("    ({0}, {1}, {2}, {3}, '{4}', {5}, {6}, {7}, '{8}')",
                    data.characterId, data.actNumber, data.stageNumberInAct, data.stageAuthNumber,
                    data.startDatetime.ToString("yyyy-MM-dd HH:mm:ss"),
                    data.clearGrade, data.topScore, data.topSecond, data.updateDatetime.ToString("yyyy-MM-dd HH:mm:ss"));
                sb.Append(line);
                if (i < lastIndex)
                    sb.AppendLine(", ");
                else
                    sb.Append(";");
            }

            return GameConnector.dbConnector.Query<TableStageWestAccomplishment>(sb.ToString(), false);
        }

        /// <summary>
        /// Rewrites six columns of the row matched by character, act and stage; the key values in
        /// the built row are not written.
        /// </summary>
        public void Update(ulong characterId, sbyte actNumber, sbyte stageNumberInAct, ulong stageAuthNumber, DateTime startDateTime, sbyte clearGrade, int topScore, int topSecond)
        {
            var data = new TableStageWestAccomplishment(characterId, actNumber, stageNumberInAct, stageAuthNumber, startDateTime, clearGrade,  topScore, topSecond, DateTime.Now);
            var where = new { characterId, actNumber, stageNumberInAct };
            string[] columns = { "stageAuthNumber", "startDatetime", "clearGrade", "topScore", "topSecond", "updateDatetime" };
            GameConnector.dbConnector.Update(data, where, columns);
        }

        /// <summary>
        /// Writes only the stage auth number, start time and timestamp, keeping clear grade and
        /// best score and time.
        /// </summary>
        public void UpdateStartInformation(ulong characterId, sbyte actNumber, sbyte stageNumberInAct, ulong stageAuthNumber, DateTime startDateTime)
        {
            var data = new TableStageWestAccomplishment
            {
                stageAuthNumber = stageAuthNumber,
                startDatetime = startDateTime,
                updateDatetime = DateTime.Now
            };
            var where = new { characterId, actNumber, stageNumberInAct };
            string[] columns = { "stageAuthNumber", "startDatetime", "updateDatetime" };
            GameConnector.dbConnector.Update(data, where, columns);
        }
    }
}
