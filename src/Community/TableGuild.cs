/*
 * Maps table_guild: identity, mark codes, description, progress, state, master, change counters
 * and timestamps. guild_id has the same column name and ulong type in guild_join_request,
 * guild_membership and table_guild_war_record. The 22-argument constructor assigns every field in
 * declaration order.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;
using System;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    [Table("table_guild")]
    public sealed class TableGuild
    {
        /// <summary>
        /// The key that the other guild tables reuse under the same column name.
        /// </summary>
        [Column("guild_id")]
        public ulong guildId;
        [Column("name")]
        public string name;
        /// <summary>
        /// Three separate int codes make up the guild mark. A mark change touches all three
        /// together with changeMarkCount and changeMarkDatetime.
        /// </summary>
        [Column("mark_code")]
        public int markCode;
        [Column("mark_border_code")]
        public int markBorderCode;
        [Column("mark_effect_code")]
        public int markEffectCode;
        [Column("description")]
        public string description;
        [Column("level")]
        public int level;
        /// <summary>
        /// experience is long while level is int, so experience can exceed int.MaxValue
        /// (2147483647) without overflow.
        /// </summary>
        [Column("experience")]
        public long experience;
        /// <summary>
        /// A signed byte, range -128 to 127. Any state code must fit in that range.
        /// </summary>
        [Column("state")]
        public sbyte state;
        [Column("need_join_permission")]
        public bool needJoinPermission;
        /// <summary>
        /// ulong, the same type as guild_membership.player_id.
        /// </summary>
        [Column("master_player_id")]
        public ulong masterPlayerId;
        /// <summary>
        /// Name, mark and description each pair a change count with the datetime of the last
        /// change. Update both fields of a pair together.
        /// </summary>
        [Column("change_name_count")]
        public int changeNameCount;
        [Column("change_name_datetime")]
        public DateTime changeNameDatetime;
        [Column("change_mark_count")]
        public int changeMarkCount;
        [Column("change_mark_datetime")]
        public DateTime changeMarkDatetime;
        [Column("change_description_count")]
        public int changeDescriptionCount;
        [Column("change_description_datetime")]
        public DateTime changeDescriptionDatetime;
        [Column("skill_reset_count")]
        public int skillResetCount;
        [Column("war_count")]
        public int warCount;
        [Column("raid_count")]
        public int raidCount;
        /// <summary>
        /// generateDatetime holds the creation time, and updateDatetime is a separate column for
        /// later writes.
        /// </summary>
        [Column("generate_datetime")]
        public DateTime generateDatetime;
        [Column("update_datetime")]
        public DateTime updateDatetime;

        public TableGuild()
        {
        }

        /// <summary>
        /// Many adjacent parameters share a type (int, DateTime), so a reordered argument compiles
        /// without error. Keep call sites in this exact order.
        /// </summary>
        public TableGuild(ulong guildId, string name, int markCode, int markBorderCode, int markEffectCode, string description, int level, long experience, sbyte state, bool needJoinPermission, ulong masterPlayerId, int changeNameCount, DateTime changeNameDatetime, int changeMarkCount, DateTime changeMarkDatetime, int changeDescriptionCount, DateTime changeDescriptionDatetime, int skillResetCount, int warCount, int raidCount, DateTime generateDatetime, DateTime updateDatetime)
        {
            this.guildId = guildId;
            this.name = name;
            this.markCode = markCode;
            this.markBorderCode = markBorderCode;
            this.markEffectCode = markEffectCode;
            this.description = description;
            this.level = level;
            this.experience = experience;
            this.state = state;
            this.needJoinPermission = needJoinPermission;
            this.masterPlayerId = masterPlayerId;
            this.changeNameCount = changeNameCount;
            this.changeNameDatetime = changeNameDatetime;
            this.changeMarkCount = changeMarkCount;
            this.changeMarkDatetime = changeMarkDatetime;
            this.changeDescriptionCount = changeDescriptionCount;
            this.changeDescriptionDatetime = changeDescriptionDatetime;
            this.skillResetCount = skillResetCount;
            this.warCount = warCount;
            this.raidCount = raidCount;
            this.generateDatetime = generateDatetime;
            this.updateDatetime = updateDatetime;
        }
    }
}
