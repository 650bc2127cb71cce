/*
 * Maps guild_membership: which guild a player belongs to, the membership code, guild-war figures
 * and join and update times.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;
using System;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    [Table("guild_membership")]
    public sealed class TableGuildMembership
    {
        [Column("player_id")]
        public ulong playerId;
        [Column("guild_id")]
        public ulong guildId;
        /// <summary>
        /// sbyte, so membership codes must fit in -128 to 127.
        /// </summary>
        [Column("membership")]
        public sbyte membership;
        /// <summary>
        /// uint: can never be negative. In an unchecked context, subtracting past zero wraps, for
        /// example 0 - 1 gives 4294967295.
        /// </summary>
        [Column("guild_war_contribution_point")]
        public uint guildWarContributionPoint;
        /// <summary>
        /// int, unlike the unsigned contribution point, so the two counters have different ranges.
        /// </summary>
        [Column("guild_war_straight_win_count")]
        public int guildWarStraightWinCount;
        /// <summary>
        /// joinDatetime is set once when the player joins, and updateDatetime tracks later changes.
        /// </summary>
        [Column("join_datetime")]
        public DateTime joinDatetime;
        [Column("update_datetime")]
        public DateTime updateDatetime;

        public TableGuildMembership()
        {
        }

        public TableGuildMembership(ulong playerId, ulong guildId, sbyte membership, uint guildWarContributionPoint, int guildWarStraightWinCount, DateTime joinDatetime, DateTime updateDatetime)
        {
            this.playerId = playerId;
            this.guildId = guildId;
            this.membership = membership;
            this.guildWarContributionPoint = guildWarContributionPoint;
            this.guildWarStraightWinCount = guildWarStraightWinCount;
            this.joinDatetime = joinDatetime;
            this.updateDatetime = updateDatetime;
        }
    }
}
