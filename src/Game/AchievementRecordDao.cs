/*
 * Stores per-character achievement progress rows, each identified by userId, characterId and the
 * groupHigh, groupMid and groupLow triple, and each holding a grade and a long record. The enum
 * group values are cast to int both in key objects and in the generated SQL, so the stored columns
 * hold numbers. Both reads request the same five columns, so user, character and update time are
 * not in that list. InsertBulk writes many triples that share one grade and record in a single
 * INSERT statement.
 */
using PelveBex.Utility;
using System;
using System.Collections.Generic;
using System.Text;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class AchievementRecordDao
    {
        
        /// <summary>
        /// Returns every record row for the character, because the key holds only userId and
        /// characterId.
        /// </summary>
        public IEnumerable<TableAchievementRecord> Select(ulong userId, ulong characterId)
        {
            var key = new
            {
                userId,
                characterId
            };
            var columns = new[]
            {
                "groupHigh",
                "groupMid",
                "groupLow",
                "grade",
                "record"
            };
            return GameConnector.dbConnector.Select<TableAchievementRecord>(key, columns);
        }


        /// <summary>
        /// Looks up one row by the full five-part key. groupHigh and groupMid are cast to int so
        /// they match the int values written by Insert and InsertBulk.
        /// </summary>
        public TableAchievementRecord Select(ulong userId, ulong characterId, eAchievementGroupHigh groupHigh, eAchievementGroupMid groupMid, int groupLow)
        {
            var key = new
            {
                userId,
                characterId,
                groupHigh = (int)groupHigh,
                groupMid = (int)groupMid,
                groupLow
            };
            var columns = new[]
            {
                "groupHigh",
                "groupMid",
                "groupLow",
                "grade",
                "record"
            };
            return GameConnector.dbConnector.SingleSelect<TableAchievementRecord>(key, columns);
        }

        public void Insert(ulong userId, ulong characterId, eAchievementGroupHigh groupHigh, eAchievementGroupMid groupMid, int groupLow, int grade, long record)
        {
            var achievementRecord = new TableAchievementRecord(userId, characterId, (int)groupHigh, (int)groupMid, groupLow, grade, record, DateTime.Now);
            GameConnector.dbConnector.Insert(achievementRecord);
        }

        /// <summary>
        /// The three arrays are parallel, and index i of each forms one row; every row gets the
        /// same grade and record. If any array is null or empty, the method returns without writing
        /// anything.
        /// </summary>
        public void InsertBulk(ulong userId, ulong characterId, eAchievementGroupHigh[] groupHighes, eAchievementGroupMid[] groupMids, int[] groupLows, int grade, long record)
        {
            if (groupHighes == null || groupHighes.Length == 0) return;
            if (groupMids == null || groupMids.Length == 0) return;
            if (groupLows == null || groupLows.Length == 0) return;

            // Debug.Assert runs only in debug builds. The loop runs to groupHighes.Length, so
            // groupMids and groupLows must be at least that long.
            System.Diagnostics.Debug.Assert(groupHighes.Length == groupMids.Length);
            System.Diagnostics.Debug.Assert(groupMids.Length == groupLows.Length);
            System.Diagnostics.Debug.Assert(groupHighes.Length == groupLows.Length);

            var sb = new StringBuilder();
            sb.Append(@"INSERT INTO `eod_game`.`table_achievement_record`
    (`user_id`, `character_id`, `group_high`, `group_mid`, `group_low`, `grade`, `record`, `update_datetime`)
VALUES
");
            var lastIndex = IndexInt.Last(groupHighes.Length);
            for (int i = 0; i < groupHighes.Length; ++i)
            {
                eAchievementGroupHigh groupHigh = groupHighes[i];
                eAchievementGroupMid groupMid = groupMids[i];
                int groupLow = groupLows[i];
                var value = string.Format("    ({0}, {1}, {2}, {3}, {4}, {5}, {6}, '{7}')", userId, characterId, (int)groupHigh, (int)groupMid, groupLow, grade, record, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                sb.Append(value);
                // Every row except the one at lastIndex ends with a comma and line break, and that
                // row ends the statement with a semicolon.
                if(i != lastIndex)
                    sb.AppendLine(", ");
                else
                    sb.Append(";");
            }

            GameConnector.dbConnector.Execute(sb.ToString(), false);
        }

        /// <summary>
        /// Sets only grade, record and updateDatetime on the record. The five key values select the
        /// row, and colName names the three fields passed to Update.
        /// </summary>
        public void Update(ulong userId, ulong characterId, eAchievementGroupHigh groupHigh, eAchievementGroupMid groupMid, int groupLow, int grade, long record)
        {
            var update = new TableAchievementRecord();
            update.grade = grade;
            update.record = record;
            update.updateDatetime = DateTime.Now;
            var key = new
            {
                userId,
                characterId,
                groupHigh = (int)groupHigh,
                groupMid = (int)groupMid,
                groupLow = groupLow
            };
            var colName = new[]
            {
                "grade",
                "record",
                "updateDatetime"
            };
            GameConnector.dbConnector.Update(update, key, colName);
        }
    }
}
