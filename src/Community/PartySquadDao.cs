/*
 * Keeps party squad records in table_party_squad, where each row pairs a player with a joined
 * player and stores a separate last-joined datetime for guild war and for guardian raid.
 * Mode-specific calls go through GetSubDao, which maps the game mode to one of two stateless
 * sub-DAOs; each of these reads, upserts or resets only its own mode's column. Raid and any
 * unlisted mode map to null, so in release builds Select returns null and InsertOrUpdate and Reset
 * do nothing. Count, Insert and Delete act on whole rows whatever the mode.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;
using PelveBex.TimeUtility;

namespace PelveBex.EvilOfDarkness.Database.Community
{
	/// <summary>
	/// <para>파티 스쿼드에 필요한 쿼리를 작성하면 됩니다.</para>
	/// </summary>
	public sealed class PartySquadDao
	{
        /// <summary>
        /// Neither sub-DAO holds state, so one instance of each per PartySquadDao serves every call
        /// routed through GetSubDao.
        /// </summary>
        private PartySquadGuildWarSubDao    guildWar        = new PartySquadGuildWarSubDao();
        private PartySquadGuardianRaidSubDao guardianRaid   = new PartySquadGuardianRaidSubDao();

        public int Count(ulong playerId)
        {
            // playerId is a ulong and is written unquoted into the WHERE text; the count covers
            // every joined-player row, across both modes.
            string where = $"WHERE `player_id` = {playerId};";
            return (int) CommunityDao.dbConnector.SelectCount<TablePartySquad>(where);
        }

        public void Insert(ulong playerId, ulong joinedPlayerId, DateTime lastJoinedDateTime)
        {
            // Both datetime arguments are MySQL.DateTimeMinimum, the same value Reset writes into
            // a mode's column.
            TablePartySquad ormTableSet = new TablePartySquad(playerId, joinedPlayerId, MySQL.DateTimeMinimum, MySQL.DateTimeMinimum);
            CommunityDao.dbConnector.Insert(ormTableSet);
        }

        public IList<TablePartySquad> Select(ulong playerId, TableEnum.eInGameMode gameMode)
        {
            IPartySquadSubDao subDao        = GetSubDao(gameMode);
            // The assert flags an unsupported mode only in DEBUG builds; a release build relies on
            // the null check that follows.
            System.Diagnostics.Debug.Assert(subDao != null);
            if (subDao == null)             return null;

            return subDao.Select(playerId);
        }

        public void InsertOrUpdate(ulong playerId, ulong joinedPlayerId, TableEnum.eInGameMode gameMode, DateTime lastJoinedDataTime)
        {
            IPartySquadSubDao subDao        = GetSubDao(gameMode);
            System.Diagnostics.Debug.Assert(subDao != null);
            if (subDao == null)             return;

            subDao.InsertOrUpdate(playerId, joinedPlayerId, lastJoinedDataTime);
        }

        public void Reset(ulong playerId, TableEnum.eInGameMode gameMode)
        {
            IPartySquadSubDao subDao        = GetSubDao(gameMode);
            System.Diagnostics.Debug.Assert(subDao != null);
            if (subDao == null)             return;

            subDao.Reset(playerId);
        }

        public void Delete(ulong playerId, ulong joinedPlayerId)
        {
            // Removes the pair row outright, clearing the history for both modes at once.
            var ormWhere  = new{playerId, joinedPlayerId};
            CommunityDao.dbConnector.Delete<TablePartySquad>(whereModel: ormWhere);
        }

        private IPartySquadSubDao GetSubDao(TableEnum.eInGameMode gameMode)
        {
            // Starting from null means that kRaid, and any mode missing from the switch, yield
            // null.
            IPartySquadSubDao subDao    = null;
            switch (gameMode)
            {
            case TableEnum.eInGameMode.kGuildWar:       subDao = this.guildWar;         break;
            case TableEnum.eInGameMode.kRaid:                                           break;  // 레이드에는 파티 제한이 없음
            case TableEnum.eInGameMode.kGuardianRaid:   subDao = this.guardianRaid;     break;
            }

            return subDao;
        }
	}

    /// <summary>
    /// Guild war variant: every statement touches only last_joined_datetime_guild_war and leaves
    /// the guardian raid column alone.
    /// </summary>
    internal sealed class PartySquadGuildWarSubDao : IPartySquadSubDao
    {
        public IList<TablePartySquad> Select(ulong playerId)
        {
            var ormWhere    = new {playerId};
            var orderBy     = new string[]{"joinedPlayerId", "lastJoinedDatetimeGuildWar"};
            return CommunityDao.dbConnector.Select<TablePartySquad>(ormWhere, orderBy);
        }

        public void InsertOrUpdate(ulong playerId, ulong joinedPlayerId, DateTime lastJoinedDataTime)
        {
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder();
            // A single INSERT ... ON DUPLICATE KEY UPDATE statement. If the insert collides with
            // an existing unique or primary key, MySQL updates just the guild war column instead
            // of failing, so callers need no existence check first.
            queryBuilder.Append("INSERT INTO `eod_community`.`table_party_squad` ");
            queryBuilder.Append("(`player_id`, `joined_player_id`, `last_joined_datetime_guild_war`) VALUES ");
            // The datetime is written at whole-second precision as yyyy-MM-dd HH:mm:ss, so any
            // fractional seconds are dropped.
            queryBuilder.Append($"({playerId}, {joinedPlayerId}, " +
                                $"'{lastJoinedDataTime.ToString("yyyy-MM-dd HH:mm:ss")}') ");
            queryBuilder.Append($"ON DUPLICATE KEY UPDATE `last_joined_datetime_guild_war` = '{lastJoinedDataTime.ToString("yyyy-MM-dd HH:mm:ss")}';");
            // Query is used only to run the statement; its result is discarded.
            CommunityDao.dbConnector.Query<TablePartySquad>(queryBuilder.ToString());
        }

        public void Reset(ulong playerId)
        {
            TablePartySquad ormTableSet     = new TablePartySquad();
            // Sets the guild war column to MySQL.DateTimeMinimum on every row matching playerId,
            // keeping the rows and their guardian raid values.
            ormTableSet.lastJoinedDatetimeGuildWar = MySQL.DateTimeMinimum;
            var ormWhere                    = new {playerId};
            var orderBy                     = new string[]{"lastJoinedDatetimeGuildWar"};
            CommunityDao.dbConnector.Update(ormTableSet, ormWhere, orderBy);
        }
    }

    /// <summary>
    /// Guardian raid twin of the guild war sub-DAO; its statements differ only in naming
    /// last_joined_datetime_guardian_raid and lastJoinedDatetimeGuardianRaid.
    /// </summary>
    internal sealed class PartySquadGuardianRaidSubDao : IPartySquadSubDao
    {
        public IList<TablePartySquad> Select(ulong playerId)
        {
            var ormWhere    = new {playerId};
            var orderBy     = new string[]{"joinedPlayerId", "lastJoinedDatetimeGuardianRaid"};
            return CommunityDao.dbConnector.Select<TablePartySquad>(ormWhere, orderBy);
        }

        public void InsertOrUpdate(ulong playerId, ulong joinedPlayerId, DateTime lastJoinedDataTime)
        {
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder();
            queryBuilder.Append("INSERT INTO `eod_community`.`table_party_squad` ");
            queryBuilder.Append("(`player_id`, `joined_player_id`, `last_joined_datetime_guardian_raid`) VALUES ");
            queryBuilder.Append($"({playerId}, {joinedPlayerId}, " +
                                $"'{lastJoinedDataTime.ToString("yyyy-MM-dd HH:mm:ss")}') ");
            queryBuilder.Append($"ON DUPLICATE KEY UPDATE `last_joined_datetime_guardian_raid` = '{lastJoinedDataTime.ToString("yyyy-MM-dd HH:mm:ss")}';");
            CommunityDao.dbConnector.Query<TablePartySquad>(queryBuilder.ToString());
        }

        public void Reset(ulong playerId)
        {
            TablePartySquad ormTableSet     = new TablePartySquad();
            ormTableSet.lastJoinedDatetimeGuardianRaid = MySQL.DateTimeMinimum;
            var ormWhere                    = new {playerId};
            var orderBy                     = new string[]{"lastJoinedDatetimeGuardianRaid"};
            CommunityDao.dbConnector.Update(ormTableSet, ormWhere, orderBy);
        }
    }
}
