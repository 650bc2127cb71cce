/*
 * Reads and writes guild rows in eod_community.table_guild through the static
 * CommunityDao.dbConnector. Add creates a row, and each Update method fills a partial TableGuild
 * and names the columns to write in outputColumns, matched on guildId. DissolveGuild keeps the row
 * but renames it and sets state Deleted. The Get overloads then leave out Deleted rows, while
 * Exist and Search match names with no state filter. Hand-built WHERE and IN clauses quote names
 * through EscapeSql and put numeric ids in directly, and the two invite readers sample guilds from
 * a random starting id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using PelveBex.TimeUtility;
using PelveBex.Utility;


namespace PelveBex.EvilOfDarkness.Database.Community
{
    public sealed class DaoTableGuild
    {
        /// <summary>
        /// Doubles backslashes and single quotes, e.g. Bob's becomes Bob''s, so a name stays within
        /// its quoted literal; null returns null, which an interpolated string renders as empty
        /// text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Exact name match with no state filter. A dissolved guild matches only under its renamed
        /// "[deleted]..." name, not its old one.
        /// </summary>
        public bool Exist(string name)
        {
            var whereSql = $"WHERE (`name` = '{EscapeSql(name)}')";
            return CommunityDao.dbConnector.SelectExist<TableGuild>(whereSql);
        }

        /// <summary>
        /// The ulong returned is whatever dbConnector.Insert(data, outputColumns) yields for the
        /// new row; guildId is passed as 0 and is not in outputColumns.
        /// </summary>
        public ulong Add(string name, int markCode, int markBorderCode, int markEffectCode, string description, int level, long experience,
                        eGuildState state, bool needToJoinPermission, ulong masterPlayerId,
                        int changeNameCount, int changeMarkCount, int changedescriptionCount, int skillResetCount, int warCount, int raidCount)
        {
            // Read once so that generateDatetime and updateDatetime get the same value.
            var currentTime = DateTime.Now;
            // The name, mark and description change timestamps start at MySQL.DateTimeMinimum,
            // needToJoinPermission fills the needJoinPermission field, and state is stored as its
            // sbyte value.
            TableGuild data = new TableGuild(0UL, name, markCode, markBorderCode, markEffectCode, description, level, experience, (sbyte)state, needToJoinPermission, masterPlayerId,
                                            changeNameCount, MySQL.DateTimeMinimum, changeMarkCount, MySQL.DateTimeMinimum, changedescriptionCount, MySQL.DateTimeMinimum,
                                            skillResetCount, warCount, raidCount, currentTime, currentTime);

            var outputColumns = new[]
            {
                nameof(TableGuild.name),

                nameof(TableGuild.markCode),
                nameof(TableGuild.markBorderCode),
                nameof(TableGuild.markEffectCode),

                nameof(TableGuild.description),

                nameof(TableGuild.level),
                nameof(TableGuild.experience),

                nameof(TableGuild.state),
                nameof(TableGuild.needJoinPermission),

                nameof(TableGuild.masterPlayerId),

                nameof(TableGuild.changeNameCount),
                nameof(TableGuild.changeNameDatetime),

                nameof(TableGuild.changeMarkCount),
                nameof(TableGuild.changeMarkDatetime),

                nameof(TableGuild.changeDescriptionCount),
                nameof(TableGuild.changeDescriptionDatetime),

                nameof(TableGuild.skillResetCount),

                nameof(TableGuild.warCount),
                nameof(TableGuild.raidCount),

                nameof(TableGuild.generateDatetime),
                nameof(TableGuild.updateDatetime),
            };

            // Debug.Assert is compiled only into builds that define DEBUG, so other builds do no
            // null check here.
            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.Insert(data, outputColumns);
        }

        /// <summary>
        /// Writes the columns listed in outputColumns to the row matched on guildId, with
        /// updateDatetime taking DateTime.Now. generateDatetime is given MySQL.DateTimeMinimum in
        /// data but is absent from the list.
        /// </summary>
        public void Update(ulong guildId, string name, int markCode, int markBorderCode, int markEffectCode, string description, int level, long experience,
                        eGuildState state, bool needJoinPermission, ulong masterPlayerId,
                        int changeNameCount, DateTime changeNameDateTime, int changeMarkCount, DateTime changeMarkDateTime, int changeDescriptionCount, DateTime changeDescriptionDateTime,
                        int skillResetCount, int warCount, int raidCount)
        {
            TableGuild data = new TableGuild(guildId, name, markCode, markBorderCode, markEffectCode, description, level, experience, (sbyte)state, needJoinPermission, masterPlayerId,
                                            changeNameCount, changeNameDateTime, changeMarkCount, changeMarkDateTime, changeDescriptionCount, changeDescriptionDateTime,
                                            skillResetCount, warCount, raidCount, MySQL.DateTimeMinimum, DateTime.Now);

            var key = new { guildId = guildId };
            var outputColumns = new[]
            {
                nameof(TableGuild.name),

                nameof(TableGuild.markCode),
                nameof(TableGuild.markBorderCode),
                nameof(TableGuild.markEffectCode),

                nameof(TableGuild.level),
                nameof(TableGuild.experience),

                nameof(TableGuild.state),
                nameof(TableGuild.needJoinPermission),

                nameof(TableGuild.masterPlayerId),

                nameof(TableGuild.changeNameCount),
                nameof(TableGuild.changeNameDatetime),

                nameof(TableGuild.changeMarkCount),
                nameof(TableGuild.changeMarkDatetime),

                nameof(TableGuild.changeDescriptionCount),
                nameof(TableGuild.changeDescriptionDatetime),

                nameof(TableGuild.skillResetCount),

                nameof(TableGuild.warCount),
                nameof(TableGuild.raidCount),

                nameof(TableGuild.updateDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Update(data, key: key, outputColumns: outputColumns);
        }

        /// <summary>
        /// Keeps the row instead of deleting it. The name becomes "[deleted]" + id + "_" + old
        /// name, so guild 42 named Foo becomes [deleted]42_Foo, the master is cleared to 0 and
        /// state is set to Deleted. The rename means Exist and Search no longer match the old name,
        /// and the Deleted state hides the row from every Get overload.
        /// </summary>
        public void DissolveGuild(ulong guildId, string guildName)
        {
            TableGuild data = new TableGuild()
            {
                name = "[deleted]" + guildId + "_" + guildName,

                masterPlayerId = 0UL,

                state = (sbyte)eGuildState.Deleted,

                updateDatetime = DateTime.Now,
            };

            var key = new { guildId = guildId };
            var outputColumns = new[]
            {
                nameof(TableGuild.name),

                nameof(TableGuild.masterPlayerId),

                nameof(TableGuild.state),

                nameof(TableGuild.updateDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Update(data, key: key, outputColumns: outputColumns);
        }

        /// <summary>
        /// Writes state and join permission together and stamps updateDatetime with DateTime.Now.
        /// </summary>
        public void UpdateState(ulong guildId, eGuildState state, bool needJoinPermission)
        {
            TableGuild data = new TableGuild()
            {
                state = (sbyte)state,
                needJoinPermission = needJoinPermission,

                updateDatetime = DateTime.Now,
            };

            var key = new { guildId = guildId };
            var outputColumns = new[]
            {
                nameof(TableGuild.state),
                nameof(TableGuild.needJoinPermission),

                nameof(TableGuild.updateDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Update(data, key: key, outputColumns: outputColumns);
        }

        /// <summary>
        /// updateDatetime takes the caller's changeNameDatetime rather than DateTime.Now, so both
        /// columns hold the same instant. The caller supplies the new change count, which is
        /// written as given.
        /// </summary>
        public void UpdateName(ulong guildId, string name, int changeNameCount, DateTime changeNameDatetime)
        {
            TableGuild data = new TableGuild()
            {
                name = name,

                changeNameCount = changeNameCount,
                changeNameDatetime = changeNameDatetime,

                updateDatetime = changeNameDatetime,
            };

            var key = new { guildId = guildId };
            var outputColumns = new[]
            {
                nameof(TableGuild.name),

                nameof(TableGuild.changeNameCount),
                nameof(TableGuild.changeNameDatetime),

                nameof(TableGuild.updateDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Update(data, key: key, outputColumns: outputColumns);
        }

        /// <summary>
        /// As in UpdateName, changeMarkDatetime also becomes updateDatetime, and the three mark
        /// codes and the count are written as passed.
        /// </summary>
        public void UpdateMark(ulong guildId, int markCode, int markBorderCode, int markEffectCode, int changeMarkCount, DateTime changeMarkDatetime)
        {
            TableGuild data = new TableGuild()
            {
                markCode = markCode,
                markBorderCode = markBorderCode,
                markEffectCode = markEffectCode,

                changeMarkCount = changeMarkCount,
                changeMarkDatetime = changeMarkDatetime,

                updateDatetime = changeMarkDatetime,
            };

            var key = new { guildId = guildId };
            var outputColumns = new[]
            {
                nameof(TableGuild.markCode),
                nameof(TableGuild.markBorderCode),
                nameof(TableGuild.markEffectCode),

                nameof(TableGuild.changeMarkCount),
                nameof(TableGuild.changeMarkDatetime),

                nameof(TableGuild.updateDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Update(data, key: key, outputColumns: outputColumns);
        }

        /// <summary>
        /// Same pattern for the description: changeDescriptionDatetime doubles as updateDatetime.
        /// </summary>
        public void UpdateDescription(ulong guildId, string description, int changeDescriptionCount, DateTime changeDescriptionDatetime)
        {
            TableGuild data = new TableGuild()
            {
                description = description,

                changeDescriptionCount = changeDescriptionCount,
                changeDescriptionDatetime = changeDescriptionDatetime,

                updateDatetime = changeDescriptionDatetime,
            };

            var key = new { guildId = guildId };
            var outputColumns = new[]
            {
                nameof(TableGuild.description),

                nameof(TableGuild.changeDescriptionCount),
                nameof(TableGuild.changeDescriptionDatetime),

                nameof(TableGuild.updateDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Update(data, key: key, outputColumns: outputColumns);
        }

        /// <summary>
        /// Writes level and experience together and stamps updateDatetime with DateTime.Now.
        /// </summary>
        public void UpdateLevelExperience(ulong guildId, int level, long experience)
        {
            TableGuild data = new TableGuild()
            {
                level = level,
                experience = experience,

                updateDatetime = DateTime.Now,
            };

            var key = new { guildId = guildId };
            var outputColumns = new[]
            {
                nameof(TableGuild.level),
                nameof(TableGuild.experience),

                nameof(TableGuild.updateDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Update(data, key: key, outputColumns: outputColumns);
        }

        /// <summary>
        /// Only the master id and the update time change; membership rows are not touched here.
        /// </summary>
        public void UpdateMaster(ulong guildId, ulong masterPlayerId)
        {
            TableGuild data = new TableGuild()
            {
                masterPlayerId = masterPlayerId,

                updateDatetime = DateTime.Now,
            };

            var key = new { guildId = guildId };
            var outputColumns = new[]
            {
                nameof(TableGuild.masterPlayerId),

                nameof(TableGuild.updateDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Update(data, key: key, outputColumns: outputColumns);
        }

        /// <summary>
        /// Returns the guild only if its state is not Deleted; guildId is numeric, so it goes into
        /// the clause unquoted.
        /// </summary>
        public TableGuild Get(ulong guildId)
        {
            var whereSql = $"WHERE (`guild_id` = {guildId}) AND (`state` != {(sbyte)eGuildState.Deleted})";
            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.SingleSelect<TableGuild>(whereSql);
        }

        /// <summary>
        /// Exact name match through EscapeSql that leaves out Deleted guilds. A dissolved guild is
        /// also unreachable by its old name, since DissolveGuild renamed it.
        /// </summary>
        public TableGuild Get(string name)
        {
            var whereSql = $"WHERE (`name` = '{EscapeSql(name)}') AND (`state` != {(sbyte)eGuildState.Deleted})";
            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.SingleSelect<TableGuild>(whereSql);
        }

        /// <summary>
        /// Returns null, not an empty list, for a null or empty array. The query lists only nine
        /// columns, so the change counts and timestamps are not selected.
        /// </summary>
        public IList<TableGuild> Get(ulong[] guildIds)
        {
            if (guildIds == null || guildIds.Length == 0)
                return null;

            StringBuilder sb = new StringBuilder(@"
SELECT
    `guild_id`,
    `name`,
    `mark_code`,
    `description`,
    `level`,
    `experience`,
    `state`,
    `need_join_permission`,
    `master_player_id`
FROM `eod_community`.`table_guild` AS guild
WHERE (`guild_id` IN(");

            for (int i = 0; i < guildIds.Length; ++i)
            {
                var guildId = guildIds[i];

                // A comma follows each id whose index is below the value Last() returns for the
                // array length, and that value is the same on every iteration.
                int last = guildIds.Length.Last();

                sb.Append(guildId);
                if (i < last)
                    sb.Append(", ");
            }
            // Closes the IN list and adds the Deleted filter, so ids with no live guild just yield
            // no row.
            sb.Append($")) AND (`state` != {(sbyte)eGuildState.Deleted});");

            return CommunityDao.dbConnector.Query<TableGuild>(sb.ToString());
        }

        /// <summary>
        /// Same contract as the id overload: a null or empty array returns null, and only guilds
        /// that are not Deleted come back.
        /// </summary>
        public IList<TableGuild> Get(string[] guildNames)
        {
            if (guildNames == null || guildNames.Length == 0)
                return null;

            StringBuilder sb = new StringBuilder(@"
SELECT
    `guild_id`,
    `name`,
    `mark_code`,
    `description`,
    `level`,
    `experience`,
    `state`,
    `need_join_permission`,
    `master_player_id`
FROM `eod_community`.`table_guild` AS guild
WHERE (`name` IN(");

            // No comma follows the last name that is written.
            int last = Array.FindLastIndex(guildNames, n => !string.IsNullOrEmpty(n));
            // Example: {"A", "", "B'c"} gives last = 2. i=0 writes 'A' and a comma, i=1 is
            // skipped, and i=2 writes 'B''c' with no comma, producing IN('A', 'B''c').
            for (int i = 0; i < guildNames.Length; ++i)
            {
                var guildName = guildNames[i];

                // The assert flags empty names only in DEBUG builds, while the check below skips
                // them in every build.
                Debug.Assert(!string.IsNullOrEmpty(guildName));
                // A null or empty name is left out of the list.
                if (string.IsNullOrEmpty(guildName))
                    continue;

                sb.Append($"'{EscapeSql(guildName)}'");
                if (i < last)
                    sb.Append(", ");
            }
            sb.Append($")) AND (`state` != {(sbyte)eGuildState.Deleted});");

            return CommunityDao.dbConnector.Query<TableGuild>(sb.ToString());
        }

        /// <summary>
        /// Picks a random start with MySQL's RAND(): CEIL(RAND() * MAX(guild_id)) gives a value
        /// from 0 up to the largest id. Rows at or above it with state 0 are returned, up to count.
        /// With MAX 100 and RAND 0.374, pickedId is 38, and if few state-0 guilds lie at or above
        /// it, fewer than count rows come back. No ORDER BY is given.
        /// </summary>
        public IList<TableGuild> GetEnableToInviteIds(int count)
        {
            string sql = @"
SELECT
    `guild_id`
FROM `eod_community`.`table_guild` AS guild
    INNER JOIN
    (
        SELECT CEIL(RAND() * (SELECT MAX(`guild_id`) FROM `eod_community`.`table_guild`)) AS pickedId
    ) AS tempGuild
    ON (guild.`guild_id` >= tempGuild.pickedId) AND 
       (guild.`state` = 0)
LIMIT " + count + ";";

            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.Query<TableGuild>(sql, true);
        }

        /// <summary>
        /// Same random-start sampling as GetEnableToInviteIds, but it selects the listed guild
        /// columns instead of only guild_id; update_datetime is not among them.
        /// </summary>
        public IEnumerable<TableGuild> GetEnableToInvite(int count)
        {
            string sql = @"
SELECT
    `guild_id`,
    `name`,
    `mark_code`,
    `description`,
    `level`,
    `experience`,
    `state`,
    `need_join_permission`,
    `master_player_id`,
    `change_name_count`,
    `change_name_datetime`,
    `change_mark_count`,
    `change_mark_datetime`,
    `change_description_count`,
    `change_description_datetime`,
    `skill_reset_count`,
    `war_count`,
    `raid_count`,
    `generate_datetime`
FROM `eod_community`.`table_guild` AS guild
    INNER JOIN
    (
        SELECT CEIL(RAND() * (SELECT MAX(`guild_id`) FROM `eod_community`.`table_guild`)) AS pickedId
    ) AS tempGuild
    ON (guild.`guild_id` >= tempGuild.pickedId) AND 
       (`state` = 0)
LIMIT " + count + ";";

            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.Query<TableGuild>(sql, true);
        }

        /// <summary>
        /// A null or empty name returns null before any query. Matching is on name alone with no
        /// state filter, unlike Get(string), and withNolock is passed through to SingleSelect.
        /// </summary>
        public TableGuild Search(string name, bool withNolock = false)
        {
            if (string.IsNullOrEmpty(name))
                return null;

            var key = new { name = name };
            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.SingleSelect<TableGuild>(key, withNolock);
        }

        /// <summary>
        /// Filters on the literal state value 3 rather than eGuildState.Deleted and selects nine
        /// columns; withNolock defaults to true here, unlike Search.
        /// </summary>
        public IList<TableGuild> SelectAll(bool withNolock = true)
        {
            var conditionSql = "WHERE `state` != 3";
            var selectBy = new[]
            {
                nameof(TableGuild.guildId),

                nameof(TableGuild.name),

                nameof(TableGuild.markCode),

                nameof(TableGuild.description),

                nameof(TableGuild.level),
                nameof(TableGuild.experience),

                nameof(TableGuild.state),
                nameof(TableGuild.needJoinPermission),

                nameof(TableGuild.masterPlayerId)
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.Select<TableGuild>(conditionSql, selectBy, withNolock);
        }
    }
}
