using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;
using System;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    /// <summary>
    /// Rows link to a guild through guildId, which has the same column name and type as
    /// table_guild.guild_id.
    /// </summary>
    [Table("table_guild_skill")]
    public sealed class TableGuildSkill
    {
        [Column("guild_id")]
        public ulong guildId;
        [Column("skill_code")]
        public int skillCode;
        [Column("enhance_level")]
        public int enhanceLevel;
        [Column("update_datetime")]
        public DateTime updateDatetime;

        public TableGuildSkill()
        {
        }

        public TableGuildSkill(ulong guildId, int skillCode, int enhanceLevel, DateTime updateDatetime)
        {
            this.guildId = guildId;
            this.skillCode = skillCode;
            this.enhanceLevel = enhanceLevel;
            this.updateDatetime = updateDatetime;
        }
    }
}
