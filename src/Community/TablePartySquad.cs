/*
 * Maps table_party_squad. Each object pairs a player with another joined player and keeps the last
 * joined time for each of the two activities named in the columns.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;
using System;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    [Table("table_party_squad")]
    public sealed class TablePartySquad
    {
        [Column("player_id")]
        public ulong playerId;
        /// <summary>
        /// Both ids are ulong, so the order of playerId and joinedPlayerId in the constructor
        /// matters and is not checked.
        /// </summary>
        [Column("joined_player_id")]
        public ulong joinedPlayerId;
        /// <summary>
        /// Two independent timestamps. Updating one leaves the other unchanged, and both stay at
        /// DateTime.MinValue after the parameterless constructor.
        /// </summary>
        [Column("last_joined_datetime_guardian_raid")]
        public DateTime lastJoinedDatetimeGuardianRaid;
        [Column("last_joined_datetime_guild_war")]
        public DateTime lastJoinedDatetimeGuildWar;

        public TablePartySquad()
        {
        }

        public TablePartySquad(ulong playerId, ulong joinedPlayerId, DateTime lastJoinedDatetimeGuardianRaid, DateTime lastJoinedDatetimeGuildWar)
        {
            this.playerId = playerId;
            this.joinedPlayerId = joinedPlayerId;
            this.lastJoinedDatetimeGuardianRaid = lastJoinedDatetimeGuardianRaid;
            this.lastJoinedDatetimeGuildWar = lastJoinedDatetimeGuildWar;
        }
    }
}
