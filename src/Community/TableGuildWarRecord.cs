/*
 * Maps table_guild_war_record: one guild's war point total and its war, win and loss counters.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    [Table("table_guild_war_record")]
    public sealed class TableGuildWarRecord
    {
        [Column("guild_id")]
        public ulong guildId;
        /// <summary>
        /// ulong for points and uint for counts, so none of these columns can hold a negative
        /// value.
        /// </summary>
        [Column("war_point")]
        public ulong warPoint;
        /// <summary>
        /// Three separate columns, with nothing in the class that ties warCount to winCount and
        /// loseCount.
        /// </summary>
        [Column("war_count")]
        public uint warCount;
        [Column("win_count")]
        public uint winCount;
        [Column("lose_count")]
        public uint loseCount;

        public TableGuildWarRecord()
        {
        }

        public TableGuildWarRecord(ulong guildId, ulong warPoint, uint warCount, uint winCount, uint loseCount)
        {
            this.guildId = guildId;
            this.warPoint = warPoint;
            this.warCount = warCount;
            this.winCount = winCount;
            this.loseCount = loseCount;
        }
    }
}
