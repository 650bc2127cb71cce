/*
 * Tracks per-stage results of normal stages for a character, one row per character, act number and
 * stage number in the act. Select returns every stage row of one act. Insert writes one row, and
 * InsertBulk writes many prepared rows in a single multi-row INSERT sent through Query. Update
 * rewrites every non-key field, while UpdateStartInformation changes only the auth number and
 * start time. Each write stamps updateDatetime with DateTime.Now.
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
    public sealed class StageNormalAccomplishmentDao
    {
        public IList<TableStageNormalAccomplishment> Select(ulong characterId, int actNumber)
        {
            // actNumber arrives as an int here, while the writers take it as an sbyte.
            object where = new { characterId, actNumber };
            var by = new[] { "actNumber", "stageNumberInAct", "stageAuthNumber", "startDatetime", "clearGrade", "topScore", "topSecond", "updateDatetime" };
            return GameConnector.dbConnector.Select<TableStageNormalAccomplishment>(where, by);
        }

        public void Insert(ulong characterId, sbyte actNumber, sbyte stageNumberInAct, ulong stageAuthNumber, DateTime startDateTime, sbyte clearGrade, int topScore, int topSecond)
        {
            // Constructor order is character, act, stage, auth number, start time, grade, score,
            // seconds, then the current time.
            var column = new TableStageNormalAccomplishment(characterId, actNumber, stageNumberInAct, stageAuthNumber, startDateTime, clearGrade, topScore, topSecond, DateTime.Now);
            GameConnector.dbConnector.Insert<TableStageNormalAccomplishment>(column);
        }

        /// <summary>
        /// Returns null for null or empty input; otherwise it returns what Query yields for the
        /// built statement. Every value, characterId included, comes from each element's own
        /// fields.
        /// </summary>
        public IList<TableStageNormalAccomplishment> InsertBulk(ulong characterId, IEnumerable<TableStageNormalAccomplishment> datas)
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
                "INSERT INTO `eod_game`.`table_stage_normal_accomplishment`\r\n" +
                "    (`character_id`,\r\n" +
                "     `act_number`,\r\n" +
                "     `stage_number_in_act`,\r\n" +
                "     `stage_auth_number`,\r\n" +
                "     `start_datetime`,\r\n" +
                "     `clear_grade`,\r\n" +
                "     `top_score`,\r\n" +
                "     `top_second`,\r\n" +
                "     `update_datetime`)\r\n" +
                "VALUES\r\n"
            );

            // Computed once from count. Rows whose index is below it get a comma and a line break;
            // the other row closes the statement with a semicolon.
            var maxIndex = IndexInt.Last(count);
            for (int i = 0; i < count; i++)
            {
                TableStageNormalAccomplishment data = datas.ElementAt(i);
                Debug.Assert(data != null);
                // The assertion disappears in release builds, where a null element is skipped
                // instead.
                if (data == null)
                    continue;

                // Times are quoted as 'yyyy-MM-dd HH:mm:ss' literals, which drops fractions of a
                // second. The nine values must follow the column list above in order.
                string sql =
                    $"    ({data.characterId}, {data.actNumber}, {data.stageNumberInAct}, {data.stageAuthNumber}, '{data.startDatetime.ToString("yyyy-MM-dd HH:mm:ss")}', {data.clearGrade}, {data.topScore}, {data.topSecond}, '{data.updateDatetime.ToString("yyyy-MM-dd HH:mm:ss")}')";
                builder.Append(sql);

                if (i < maxIndex)
                    builder.AppendLine(", ");
                else
                    builder.Append(";");
            }

            // Query is used rather than Execute, and its result list is returned.
            return GameConnector.dbConnector.Query<TableStageNormalAccomplishment>(builder.ToString());
        }

        public void Update(ulong characterId, sbyte actNumber, sbyte stageNumberInAct, ulong stageAuthNumber, DateTime startDateTime, sbyte clearGrade, int topScore, int topSecond)
        {
            var column = new TableStageNormalAccomplishment(characterId, actNumber, stageNumberInAct, stageAuthNumber, startDateTime, clearGrade, topScore, topSecond, DateTime.Now);
            object where = new { characterId, actNumber, stageNumberInAct };
            // The key fields characterId, actNumber and stageNumberInAct are in the filter and
            // left out of this list.
            var doColumns = new[] { "stageAuthNumber", "startDatetime", "clearGrade", "topScore", "topSecond", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageNormalAccomplishment>(column, where, doColumns);
        }

        public void UpdateStartInformation(ulong characterId, sbyte actNumber, sbyte stageNumberInAct, ulong stageAuthNumber, DateTime startDateTime)
        {
            // Only the start fields and the time are filled, so the grade, score and seconds keep
            // their stored values.
            var column = new TableStageNormalAccomplishment
            {
                stageAuthNumber = stageAuthNumber,
                startDatetime = startDateTime,
                updateDatetime = DateTime.Now
            };
            object where = new { characterId, actNumber, stageNumberInAct };
            var doColumns = new[] { "stageAuthNumber", "startDatetime", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageNormalAccomplishment>(column, where, doColumns);
        }
    }
}
