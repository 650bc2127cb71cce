/*
 * Reads and writes achievement rows for one user's character through GameConnector.dbConnector,
 * keyed by userId, characterId and achievementCode. Single-row calls pass an anonymous key object
 * whose property names match TableAchievement fields, while SelectActivated and InsertBulk build
 * SQL text themselves. Every write stamps the current local time into updateDatetime and stores
 * state as the sbyte value of eAchievementState.
 */
using PelveBex.Utility;
using System;
using System.Collections.Generic;
using System.Text;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class AchievementDao
    {
        /// <summary>
        /// Returns the character's achievements whose state is neither Invalid nor Unlocked. The
        /// enum values are cast to sbyte so the format string writes their numbers, not their
        /// names.
        /// </summary>
        public IEnumerable<TableAchievement> SelectActivated(ulong userId, ulong characterId)
        {
            var whereText = string.Format("WHERE (`user_id` = {0}) AND (`character_id` = {1}) AND (`state` != {2}) AND (`state` != {3})",
                userId, 
                characterId, 
                (sbyte)eAchievementState.Invalid, 
                (sbyte)eAchievementState.Unlocked);
            return GameConnector.dbConnector.Select<TableAchievement>(whereText);
        }

        public TableAchievement Select(ulong userId, ulong characterId, int achievementCode)
        {
            var key = new
            {
                userId,
                characterId,
                achievementCode
            };
            return GameConnector.dbConnector.SingleSelect<TableAchievement>(key);
        }


        public void Insert(ulong userId, ulong characterId, int achievementCode, eAchievementState state)
        {
            var record = new TableAchievement();
            record.userId = userId;
            record.characterId = characterId;
            record.achievementCode = achievementCode;
            record.state = (sbyte)state;
            record.updateDatetime = DateTime.Now;
            GameConnector.dbConnector.Insert(record);
        }

        /// <summary>
        /// Writes every code in one multi-row INSERT sent through a single Execute call, and a null
        /// or empty array returns before any SQL is built. DateTime.Now is read once per row, so
        /// rows in one batch can carry times a second apart.
        /// </summary>
        public void InsertBulk(ulong userId, ulong characterId, int[] achievementCodes, eAchievementState state)
        {
            if (achievementCodes == null || achievementCodes.Length == 0) return;

            var sb = new StringBuilder();
            sb.Append(@"INSERT INTO `eod_game`.`table_achievement`
    (`user_id`, `character_id`, `achievement_code`, `state`, `update_datetime`)
VALUES
    ");
            var lastIndex = IndexInt.Last(achievementCodes.Length);
            for (var i = 0; i < achievementCodes.Length; ++i)
            {
                var achievementCode = achievementCodes[i];
                var value = string.Format("    ({0}, {1}, {2}, {3}, '{4}')", userId, characterId, achievementCode, (sbyte)state, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                sb.Append(value);
                // Every row before lastIndex is followed by a comma and line break, and the row at
                // lastIndex closes the statement with a semicolon.
                if (i < lastIndex)
                    sb.AppendLine(", ");
                else
                    sb.Append(";");
            }

            GameConnector.dbConnector.Execute(sb.ToString(), false);
        }

        /// <summary>
        /// Only state and updateDatetime are set on the new record. The key object identifies the
        /// row, and columns names just those two fields for Update.
        /// </summary>
        public void Update(ulong userId, ulong characterId, int achievementCode, eAchievementState state)
        {
            var record = new TableAchievement();
            record.state = (sbyte)state;
            record.updateDatetime = DateTime.Now;
            var key = new
            {
                userId,
                characterId,
                achievementCode
            };
            var columns = new[]
            {
                "state",
                "updateDatetime"
            };
            GameConnector.dbConnector.Update(record, key, columns);
        }
    }
}
