/*
 * Tracks per-stage results of elite stages for a character, one row per character, act number and
 * stage number in the act. Select returns every stage row of one act. Insert writes one row with
 * its reset time set to TimeUtility.MySQL.DateTimeMinimum. InsertBulk writes many prepared rows in
 * one multi-row INSERT sent through Query. Update rewrites every non-key field, while
 * UpdateStartInformation and UpdatePlayCountInfo rewrite only their own groups of fields, each
 * stamping updateDatetime with DateTime.Now.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PelveBex.EvilOfDarkness.Database;
using PelveBex.Utility;
using System.Diagnostics;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class StageEliteAccomplishmentDao
    {
        public IList<TableStageEliteAccomplishment> Select(ulong characterId, int actNumber)
        {
            // Filtering on character and act without a stage number returns all stages of that
            // act.
            object where = new { characterId, actNumber };
            var by = new[] { "actNumber", "stageNumberInAct", "stageAuthNumber", "startDatetime", "clearGrade", "topScore", "topSecond", "remainPlayCount", "resetCount", "resetDatetime", "updateDatetime" };
            return GameConnector.dbConnector.Select<TableStageEliteAccomplishment>(where, by);
        }

        public void Insert(ulong characterId, sbyte actNumber, sbyte stageNumberInAct, ulong stageAuthNumber, DateTime startDateTime, sbyte clearGrade, int topScore, int topSecond, int remainPlayCount, int resetCount)
        {
            // The reset time starts at TimeUtility.MySQL.DateTimeMinimum. A real reset time is
            // written only later, through Update or UpdatePlayCountInfo.
            var column = new TableStageEliteAccomplishment(characterId, actNumber, stageNumberInAct, stageAuthNumber, startDateTime, clearGrade, topScore, topSecond, remainPlayCount, resetCount, TimeUtility.MySQL.DateTimeMinimum, DateTime.Now);
            GameConnector.dbConnector.Insert<TableStageEliteAccomplishment>(column);
        }

        /// <summary>
        /// Returns null for null or empty input; otherwise it returns what Query yields for the
        /// built statement. Every value, characterId included, comes from each element's own
        /// fields.
        /// </summary>
        public IList<TableStageEliteAccomplishment> InsertBulk(ulong characterId, IEnumerable<TableStageEliteAccomplishment> datas)
        {
            if (datas == null)
                return null;

            // datas is enumerated here and again by ElementAt inside the loop, so it must yield
            // the same elements, in the same order, each time.
            int count = datas.Count();
            if (count <= 0)
                return null;

            var builder = new StringBuilder("\r\n");
            builder.Append
            (
                "INSERT INTO `eod_game`.`table_stage_elite_accomplishment`\r\n" +
                "    (`character_id`,\r\n" +
                "     `act_number`,\r\n" +
                "     `stage_number_in_act`,\r\n" +
                "     `stage_auth_number`,\r\n" +
                "     `start_datetime`,\r\n" +
                "     `clear_grade`,\r\n" +
                "     `top_score`,\r\n" +
                "     `top_second`,\r\n" +
                "     `remain_play_count`,\r\n" +
                "     `reset_count`,\r\n" +
                "     `reset_datetime`,\r\n" +
                "     `update_datetime`)\r\n" +
                "VALUES\r\n"
            );

            // Computed once from count. Rows whose index is below it are followed by a comma and a
            // line break; the other row closes the statement with a semicolon.
            var maxIndex = IndexInt.Last(count);
            for (int i = 0; i < count; i++)
            {
                TableStageEliteAccomplishment data = datas.ElementAt(i);
                Debug.Assert(data != null);
                // The assertion disappears in release builds, where a null element is skipped
                // instead.
                if (data == null)
                    continue;

                // Times are quoted as 'yyyy-MM-dd HH:mm:ss' literals, which drops fractions of a
                // second. Tuple order must match the column list above, including the
                // resetDatetime and updateDatetime taken from each element.
                string sql =
                    $"    ({data.characterId}, {data.actNumber}, {data.stageNumberInAct}, {data.stageAuthNumber}, '{data.startDatetime.ToString("yyyy-MM-dd HH:mm:ss")}', {data.clearGrade}, {data.topScore}, {data.topSecond}, {data.remainPlayCount}, {data.resetCount}, '{data.resetDatetime.ToString("yyyy-MM-dd HH:mm:ss")}', '{data.updateDatetime.ToString("yyyy-MM-dd HH:mm:ss")}')";
                builder.Append(sql);

                if (i < maxIndex)
                    builder.AppendLine(", ");
                else
                    builder.Append(";");
            }

            // Query is used here, not Execute, and its resulting list is handed back to the
            // caller.
            return GameConnector.dbConnector.Query<TableStageEliteAccomplishment>(builder.ToString());
        }

        public void Update(ulong characterId, sbyte actNumber, sbyte stageNumberInAct, ulong stageAuthNumber, DateTime startDateTime, sbyte clearGrade, int topScore, int topSecond, int remainPlayCount, int resetCount, DateTime resetDateTime)
        {
            // Unlike Insert, this takes the reset time from the caller.
            var column = new TableStageEliteAccomplishment(characterId, actNumber, stageNumberInAct, stageAuthNumber, startDateTime, clearGrade, topScore, topSecond, remainPlayCount, resetCount, resetDateTime, DateTime.Now);
            object where = new { characterId, actNumber, stageNumberInAct };
            // The three key fields sit in the filter and are left out of this list.
            var doColumns = new[] { "stageAuthNumber", "startDatetime", "clearGrade", "topScore", "topSecond", "remainPlayCount", "resetCount", "resetDatetime", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageEliteAccomplishment>(column, where, doColumns);
        }

        public void UpdateStartInformation(ulong characterId, sbyte actNumber, sbyte stageNumberInAct, ulong stageAuthNumber, DateTime startDateTime)
        {
            // Only the auth number, start time and update time are filled; the grade, score and
            // play-count fields are left out of doColumns and stay as stored.
            var column = new TableStageEliteAccomplishment
            {
                stageAuthNumber = stageAuthNumber,
                startDatetime = startDateTime,
                updateDatetime = DateTime.Now
            };
            object where = new { characterId, actNumber, stageNumberInAct };
            var doColumns = new[] { "stageAuthNumber", "startDatetime", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageEliteAccomplishment>(column, where, doColumns);
        }

        public void UpdatePlayCountInfo(ulong characterId, sbyte actNumber, sbyte stageNumberInAct, int remainPlayCount, int resetCount, DateTime resetDateTime)
        {
            // This rewrites the play-count group (remaining plays, reset count, reset time)
            // without touching the start or score fields.
            var column = new TableStageEliteAccomplishment
            {
                remainPlayCount = remainPlayCount,
                resetCount = resetCount,
                resetDatetime = resetDateTime,
                updateDatetime = DateTime.Now
            };
            object where = new { characterId, actNumber, stageNumberInAct };
            var doColumns = new[] { "remainPlayCount", "resetCount", "resetDatetime", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageEliteAccomplishment>(column, where, doColumns);
        }
    }
}
