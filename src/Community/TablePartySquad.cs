using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;
using System;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    /// <summary>
    /// This table name is camelCase, unlike the others, and the attribute string must match it
    /// exactly.
    /// </summary>
    [Table("partySquad")]
    public sealed class TablePartySquad
    {
        [Column("player_id")]
        public ulong playerId;
        [Column("joined_player_id")]
        public ulong joinedPlayerId;
        /// <summary>
        /// The column is spelled daytime while the field says Datetime. Rows match on the attribute
        /// text, so keep it as written.
        /// </summary>
        [Column("last_joined_daytime_guardian_raid")]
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
