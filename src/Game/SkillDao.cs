/*
 * Stores enhancement levels per character and skill code. Single skills go through the connector's
 * typed Insert and Update, stamped with DateTime.Now. InsertBulk writes many skills in one
 * hand-built multi-row INSERT run through Execute. Reset sets one level on every skill whose code
 * lies in an inclusive range, passing a literal WHERE string instead of a filter object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using PelveBex.EvilOfDarkness.Database;
using PelveBex.Utility;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class SkillDao
    {
        public TableSkill Select(ulong characterId, int skillCode)
        {
            // Character and skill code together identify one row.
            object where = new { characterId, skillCode };
            return GameConnector.dbConnector.SingleSelect<TableSkill>(where);
        }

        public IList<TableSkill> Select(ulong characterId)
        {
            var where = new { characterId };
            return GameConnector.dbConnector.Select<TableSkill>(where);
        }

        /// <summary>
        /// skillCodes and defaultSkillLevels are paired by index, so defaultSkillLevels must be at
        /// least as long as skillCodes. The assertion checks for equal length only in debug builds.
        /// Null or empty skillCodes returns before any SQL is built.
        /// </summary>
        public void InsertBulk(ulong characterId, int[] skillCodes, int[] defaultSkillLevels)
        {
            if (skillCodes == null || skillCodes.Length == 0)
                return;

            Debug.Assert(skillCodes.Length == defaultSkillLevels.Length);

            var sqlStringBuilder = new StringBuilder();

            const string sql =
                "INSERT INTO `eod_game`.`table_skill`\r\n" +
                "    (`character_id`, `skill_code`, `enhance_level`, `update_datetime`)\r\n" +
                "VALUES\r\n";
            sqlStringBuilder.Append(sql);

            // The time is taken once, before the loop, so every row of the batch carries the same
            // update_datetime. It is written as a MySQL DATETIME literal without fractions of a
            // second.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            for (int i = 0; i < skillCodes.Length; i++)
            {
                int skillCode = skillCodes[i];
                int enhanceLevel = defaultSkillLevels[i];

                // Each tuple follows the column order above. For example, characterId 7, skill
                // code 101 and level 1 give (7, 101, 1, followed by the quoted time.
                string subSql = $"    ({characterId}, {skillCode}, {enhanceLevel}, '{now}')";
                sqlStringBuilder.Append(subSql);
                // Rows whose index is below this value end with a comma and a line break; any
                // other row ends the statement with a semicolon.
                int lastIndex = IndexInt.Last(skillCodes.Length);
                if (i < lastIndex)
                    sqlStringBuilder.AppendLine(", ");
                else
                    sqlStringBuilder.Append(";");
            }

            GameConnector.dbConnector.Execute(sqlStringBuilder.ToString());
        }

        public void Insert(ulong characterId, int skillCode, int enhanceLevel)
        {
            var column = new TableSkill
            {
                characterId = characterId,
                skillCode = skillCode,
                enhanceLevel = enhanceLevel,
                updateDatetime = DateTime.Now
            };
            GameConnector.dbConnector.Insert<TableSkill>(column);
        }

        /// <summary>
        /// Only enhanceLevel and updateDatetime are set on the row; the key values go in the
        /// filter.
        /// </summary>
        public void Update(ulong characterId, int skillCode, int enhanceLevel)
        {
            var column = new TableSkill
            {
                enhanceLevel = enhanceLevel,
                updateDatetime = DateTime.Now
            };
            object where = new { characterId, skillCode };
            var doColumns = new[] { "enhanceLevel", "updateDatetime" };
            GameConnector.dbConnector.Update<TableSkill>(column, where, doColumns);
        }

        public void Reset(ulong characterId, int enhanceLevel, int skillCodeMinRange, int skillCodeMaxRange)
        {
            var column = new TableSkill
            {
                enhanceLevel = enhanceLevel,
                updateDatetime = DateTime.Now
            };
            // BETWEEN includes both ends, so a range of 100 to 199 also resets codes 100 and 199.
            // The condition is passed as finished SQL text rather than as an anonymous filter
            // object.
            string where = $"WHERE `character_id` = {characterId} AND `skill_code` BETWEEN {skillCodeMinRange} AND {skillCodeMaxRange}";
            var doColumns = new[] { "enhanceLevel", "updateDatetime" };
            GameConnector.dbConnector.Update<TableSkill>(column, where, doColumns);
        }
    }
}
