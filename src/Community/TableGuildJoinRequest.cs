/*
 * Maps guild_join_request. Each object records a guild, the requesting player and character, a
 * state code and the time of the last update.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;
using System;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    [Table("guild_join_request")]
    public sealed class TableGuildJoinRequest
    {
        [Column("guild_id")]
        public ulong guildId;
        /// <summary>
        /// Player and character ids are both ulong, so swapping them compiles silently. Keep them
        /// in this order in the constructor.
        /// </summary>
        [Column("request_player_id")]
        public ulong requestPlayerId;
        [Column("request_character_id")]
        public ulong requestCharacterId;
        /// <summary>
        /// sbyte, range -128 to 127, the same type as table_guild.state.
        /// </summary>
        [Column("state")]
        public sbyte state;
        [Column("update_datetime")]
        public DateTime updateDatetime;

        public TableGuildJoinRequest()
        {
        }

        public TableGuildJoinRequest(ulong guildId, ulong requestPlayerId, ulong requestCharacterId, sbyte state, DateTime updateDatetime)
        {
            this.guildId = guildId;
            this.requestPlayerId = requestPlayerId;
            this.requestCharacterId = requestCharacterId;
            this.state = state;
            this.updateDatetime = updateDatetime;
        }
    }
}
