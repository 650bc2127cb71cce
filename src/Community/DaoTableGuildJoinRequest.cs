/*
 * Stores guild join requests as TableGuildJoinRequest rows, matched on guild id and requesting
 * player id. Add inserts a row stamped with DateTime.Now, and Update rewrites the character, state
 * and timestamp of the row for a guild and player. The readers fetch one such pair or every
 * request of a player or of a guild. The two list readers skip rows whose state is
 * eGuildJoinState.None, while Get returns the row whatever its state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;


namespace PelveBex.EvilOfDarkness.Database.Community
{
    public sealed class DaoTableGuildJoinRequest
    {
        /// <summary>
        /// Writes all five fields, including guildId, which with requestPlayerId forms the match
        /// used by Update and Get.
        /// </summary>
        public void Add(ulong guildId, ulong playerId, ulong characterId, eGuildJoinState state)
        {
            TableGuildJoinRequest data = new TableGuildJoinRequest()
            {
                guildId = guildId,

                requestPlayerId = playerId,
                requestCharacterId = characterId,

                state = (sbyte)state,

                updateDatetime = DateTime.Now,
            };

            var outputColumns = new[]
            {
                nameof(TableGuildJoinRequest.guildId),

                nameof(TableGuildJoinRequest.requestPlayerId),
                nameof(TableGuildJoinRequest.requestCharacterId),

                nameof(TableGuildJoinRequest.state),

                nameof(TableGuildJoinRequest.updateDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Insert(data, outputColumns);
        }

        public void Update(ulong guildId, ulong playerId, ulong characterId, eGuildJoinState state)
        {
            TableGuildJoinRequest data = new TableGuildJoinRequest()
            {
                requestCharacterId = characterId,

                state = (sbyte)state,

                updateDatetime = DateTime.Now,
            };

            // characterId is not part of the match, so a player's request row can be switched to
            // another of that player's characters.
            var key = new { guildId = guildId, requestPlayerId = playerId };
            var outputColumns = new[]
            {
                nameof(TableGuildJoinRequest.requestCharacterId),

                nameof(TableGuildJoinRequest.state),

                nameof(TableGuildJoinRequest.updateDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Update(data, key: key, outputColumns: outputColumns);
        }

        /// <summary>
        /// No state filter: a request whose state is None is still returned here.
        /// </summary>
        public TableGuildJoinRequest Get(ulong guildId, ulong playerId)
        {
            var key = new { guildId = guildId, requestPlayerId = playerId };
            var selectBy = new[]
            {
                nameof(TableGuildJoinRequest.guildId),

                nameof(TableGuildJoinRequest.requestPlayerId),
                nameof(TableGuildJoinRequest.requestCharacterId),

                nameof(TableGuildJoinRequest.state),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.SingleSelect<TableGuildJoinRequest>(key, selectBy);
        }

        public IEnumerable<TableGuildJoinRequest> GetFromPlayerCharacter(ulong playerId)
        {
            // playerId is numeric and goes into the clause directly; None is compared as its int
            // value.
            string conditionWhere = $"WHERE (`request_player_id` = {playerId}) AND (`state` != {(int)eGuildJoinState.None})";
            var selectBy = new[]
            {
                nameof(TableGuildJoinRequest.guildId),

                nameof(TableGuildJoinRequest.requestPlayerId),
                nameof(TableGuildJoinRequest.requestCharacterId),

                nameof(TableGuildJoinRequest.state),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.Select<TableGuildJoinRequest>(conditionWhere, selectBy);
        }

        /// <summary>
        /// Lists every request to one guild except those in state None, with the same four columns
        /// as Get.
        /// </summary>
        public IEnumerable<TableGuildJoinRequest> GetFromGuild(ulong guildId)
        {
            string conditionWhere = $"WHERE (`guild_id` = {guildId}) AND (`state` != {(int)eGuildJoinState.None})";
            var selectBy = new[]
            {
                nameof(TableGuildJoinRequest.guildId),

                nameof(TableGuildJoinRequest.requestPlayerId),
                nameof(TableGuildJoinRequest.requestCharacterId),

                nameof(TableGuildJoinRequest.state),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.Select<TableGuildJoinRequest>(conditionWhere, selectBy);
        }
    }
}
