/*
 * Stores guild skill enhance levels in eod_community.table_guild_skill, with rows matched on guild
 * id and skill code. Insert and Update write a single skill stamped with DateTime.Now. InsertBulk
 * hand-builds one multi-row INSERT from TableGuildSkill objects, and UpdateBulk sets one level on
 * many skill codes in a single UPDATE.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using PelveBex.EvilOfDarkness.Define;
using PelveBex.Utility;


namespace PelveBex.EvilOfDarkness.Database.Community
{
    public sealed class DaoTableGuildSkill
    {
        public void Insert(ulong guildId, int skillCode, int enhanceLevel)
        {
            TableGuildSkill data = new TableGuildSkill(guildId, skillCode, enhanceLevel, DateTime.Now);

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Insert(data);
        }

        /// <summary>
        /// Null input returns null before any SQL. Each row's values come from its own
        /// TableGuildSkill, with numbers unquoted and the time quoted as yyyy-MM-dd HH:mm:ss, so
        /// guild 7, code 1001 and level 3 give a tuple that starts (7, 1001, 3, followed by the
        /// quoted time. The statement runs through Query, and its result is returned.
        /// </summary>
        public IEnumerable<TableGuildSkill> InsertBulk(ulong guildId, IEnumerable<TableGuildSkill> datas)
        {
            if (datas == null)
                return null;

            var count = datas.Count();
            StringBuilder sb = new StringBuilder();
            sb.Append(@"
INSERT INTO `eod_community`.`table_guild_skill`
    (`guild_id`,
     `skill_code`,
     `enhance_level`,
     `update_datetime`)
VALUES
");
            int last = count.Last();
            for (int i = 0; i < count; ++i)
            {
                TableGuildSkill d = datas.ElementAt(i);
                Debug.Assert(d != null);
                if (d == null)
                    continue;

                var insertSql = $"    ({d.guildId}, {d.skillCode}, {d.enhanceLevel}, '{d.updateDatetime.ToString("yyyy-MM-dd HH:mm:ss")}')";
                sb.Append(insertSql);
                // Rows are joined by a comma and a newline, and the row at the index Last() gives
                // for count ends the statement with a semicolon.
                if (i < last)
                    sb.AppendLine(", ");
                else
                    sb.Append(";");
            }

            return CommunityDao.dbConnector.Query<TableGuildSkill>(sb.ToString());
        }

        /// <summary>
        /// Matches on guildId and skillCode and passes the whole object without outputColumns;
        /// updateDatetime is DateTime.Now.
        /// </summary>
        public void Update(ulong guildId, int skillCode, int enhanceLevel)
        {
            var data = new TableGuildSkill(guildId, skillCode, enhanceLevel, DateTime.Now);

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Update(data, new { guildId, skillCode });
        }

        /// <summary>
        /// Sets one enhance level on many skills of one guild in a single UPDATE. Null or
        /// empty input returns before any SQL is built.
        /// </summary>
        public void UpdateBulk(ulong guildId, IEnumerable<int> skillCodes, int enhanceLevel)
        {
            var data = new TableGuildSkill()
            {
                enhanceLevel = enhanceLevel,
                updateDatetime = DateTime.Now,
            };

            var outputColumns = new[]
            {
                nameof(TableGuildSkill.enhanceLevel),
                nameof(TableGuildSkill.updateDatetime),
            };

            if (skillCodes == null || !skillCodes.Any())
                return;

            StringBuilder sb = new StringBuilder();
            int count = skillCodes.Count();
            int last = count.Last();
            for (int i = 0; i < count; ++i)
            {
                int skillCode = skillCodes.ElementAt(i);

                // Skill codes are checked with GeneralTypeCode.IsValid only in DEBUG builds; in
                // other builds any int is joined into the IN list.
                Debug.Assert(GeneralTypeCode.IsValid(skillCode));
                sb.Append(skillCode);
                if (i < last)
                    sb.Append(", ");
            }

            // Only rows of this guild whose skill_code is in the list are updated, and codes with
            // no row are simply not matched.
            var whereSql = $"WHERE (`guild_id` = {guildId}) AND (`skill_code` IN({sb.ToString()}))";

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Update(data, whereSql, outputColumns: outputColumns);
        }

        public TableGuildSkill Select(ulong guildId, int skillCode)
        {
            var key = new { guildId = guildId, skillCode = skillCode };
            var selectBy = new[]
            {
                nameof(TableGuildSkill.guildId),
                nameof(TableGuildSkill.skillCode),
                nameof(TableGuildSkill.enhanceLevel),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.SingleSelect<TableGuildSkill>(whereKey: key, selectBy: selectBy);
        }

        /// <summary>
        /// withNolock defaults to false and is passed through as withNoLock; selects the same three
        /// columns as Select.
        /// </summary>
        public IList<TableGuildSkill> SelectAll(ulong guildId, bool withNolock = false)
        {
            var key = new { guildId = guildId };
            var selectBy = new[]
            {
                nameof(TableGuildSkill.guildId),
                nameof(TableGuildSkill.skillCode),
                nameof(TableGuildSkill.enhanceLevel),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.Select<TableGuildSkill>(whereKey: key, selectBy: selectBy, withNoLock: withNolock);
        }
    }
}
