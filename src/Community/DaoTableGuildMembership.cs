/*
 * Manages guild membership rows, matched by player, by guild or by both. Add inserts a row with
 * one timestamp for both join and update time, and Update moves a player's rows to another guild
 * and membership value, matched on playerId alone. UpdateMembership changes only the membership
 * value. Readers return one player's row, a guild's rows, rows with one membership value, or a
 * member count that skips membership values 0, 1 and 2. A separate pair reads and writes the two
 * guild war fields for a player in a guild.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;


namespace PelveBex.EvilOfDarkness.Database.Community
{
    public sealed class DaoTableGuildMembership
    {
        /// <summary>
        /// membership is stored as its sbyte value, and outputColumns names the five fields
        /// written.
        /// </summary>
        public void Add(ulong playerId, ulong guildId, eGuildMembership membership)
        {
            // Read once so that joinDatetime and updateDatetime match; the two zero constructor
            // arguments are not among outputColumns.
            var currentTime = DateTime.Now;
            TableGuildMembership data = new TableGuildMembership(playerId, guildId, (sbyte)membership,
                                                                0, 0,
                                                                currentTime, currentTime);

            var outputColumns = new[]
            {
                nameof(TableGuildMembership.playerId),
                nameof(TableGuildMembership.guildId),

                nameof(TableGuildMembership.membership),

                nameof(TableGuildMembership.joinDatetime),
                nameof(TableGuildMembership.updateDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Insert(data, outputColumns);
        }

        public void Update(ulong playerId, ulong guildId, eGuildMembership membership)
        {
            TableGuildMembership data = new TableGuildMembership
            {
                guildId = guildId,

                membership = (sbyte)membership,

                updateDatetime = DateTime.Now,
            };

            // Matched on playerId only, so every row of that player gets the new guildId and
            // membership; joinDatetime is left unchanged.
            var key = new { playerId = playerId };
            var outputColumns = new[]
            {
                nameof(TableGuildMembership.guildId),

                nameof(TableGuildMembership.membership),

                nameof(TableGuildMembership.updateDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Update(data, key: key, outputColumns: outputColumns);
        }

        /// <summary>
        /// Changes the membership value of every row of the player, whatever its guild, since only
        /// playerId is in the key.
        /// </summary>
        public void UpdateMembership(ulong playerId, eGuildMembership membership)
        {
            TableGuildMembership data = new TableGuildMembership
            {
                membership = (sbyte)membership,

                updateDatetime = DateTime.Now,
            };

            var key = new { playerId = playerId };
            var outputColumns = new[]
            {
                nameof(TableGuildMembership.membership),

                nameof(TableGuildMembership.updateDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Update(data, key: key, outputColumns: outputColumns);
        }

        /// <summary>
        /// Matched on playerId alone; GetByGuild adds guildId to the match.
        /// </summary>
        public TableGuildMembership GetByPlayer(ulong playerId, bool withNoLock = false)
        {
            var key = new { playerId = playerId };
            var selectBy = new[]
            {
                nameof(TableGuildMembership.playerId),
                nameof(TableGuildMembership.guildId),
                nameof(TableGuildMembership.membership),
                nameof(TableGuildMembership.joinDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.SingleSelect<TableGuildMembership>(whereKey: key, selectBy: selectBy, withNoLock: withNoLock);
        }

        /// <summary>
        /// Matches player and guild together, so it finds nothing when the player's row belongs to
        /// another guild.
        /// </summary>
        public TableGuildMembership GetByGuild(ulong playerId, ulong guildId, bool withNoLock = false)
        {
            var key = new { playerId = playerId, guildId = guildId };
            var selectBy = new[]
            {
                nameof(TableGuildMembership.playerId),
                nameof(TableGuildMembership.guildId),
                nameof(TableGuildMembership.membership),
                nameof(TableGuildMembership.joinDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.SingleSelect<TableGuildMembership>(whereKey: key, selectBy: selectBy, withNoLock: withNoLock);
        }

        /// <summary>
        /// GetMemberships and GetMemberIds share the guildId match, but GetMemberIds selects only
        /// playerId.
        /// </summary>
        public IList<TableGuildMembership> GetMemberships(ulong guildId, bool withNoLock = false)
        {
            var key = new { guildId = guildId };
            var selectBy = new[]
            {
                nameof(TableGuildMembership.playerId),
                nameof(TableGuildMembership.guildId),
                nameof(TableGuildMembership.membership),
                nameof(TableGuildMembership.joinDatetime),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.Select<TableGuildMembership>(whereKey: key, selectBy: selectBy, withNoLock: withNoLock);
        }

        public IList<TableGuildMembership> GetMemberIds(ulong guildId, bool withNolock = false)
        {
            var key = new { guildId = guildId };
            var selectBy = new[]
            {
                nameof(TableGuildMembership.playerId),
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.Select<TableGuildMembership>(whereKey: key, selectBy: selectBy, withNoLock: withNolock);
        }

        /// <summary>
        /// No selectBy is passed, unlike the other readers here; membership is compared as its
        /// sbyte value.
        /// </summary>
        public IList<TableGuildMembership> GetByMembership(ulong guildId, eGuildMembership membership, bool withNolock = false)
        {
            string whereSql = $"WHERE (`guild_id` = {guildId}) AND (`membership` = {(sbyte)membership})";

            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.Select<TableGuildMembership>(whereSql, withNolock);
        }

        public int GetMemberCount(ulong guildId, bool withNolock = false)
        {
            // Counts rows whose membership is not 0, 1 or 2, so rows at 1, 3 and 4 give 2. The
            // count returned by SelectCount is cast to int.
            string whereSql = $"WHERE (`guild_id` = {guildId}) AND (`membership` NOT IN (0, 1, 2))";

            Debug.Assert(CommunityDao.dbConnector != null);
            return (int)CommunityDao.dbConnector.SelectCount<TableGuildMembership>(whereSql, withNolock);
        }

        /// <summary>
        /// Removes only the row matching both player and guild.
        /// </summary>
        public void Delete(ulong playerId, ulong guildId)
        {
            var key = new { playerId = playerId, guildId = guildId };

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Delete<TableGuildMembership>(whereKey: key);
        }

        /// <summary>
        /// Reads just guildWarContributionPoint and guildWarStraightWinCount for one player in one
        /// guild.
        /// </summary>
        public TableGuildMembership GetGuildWarMemberRecord(ulong guildId, ulong playerId)
        {
            var key = new { playerId = playerId, guildId = guildId };

            var selectBy = new[]
            {
                nameof(TableGuildMembership.guildWarContributionPoint),
                nameof(TableGuildMembership.guildWarStraightWinCount)
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            return CommunityDao.dbConnector.SingleSelect<TableGuildMembership>(whereKey: key, selectBy: selectBy);
        }
        /// <summary>
        /// Overwrites both guild war values with the caller's numbers; unlike the other updates
        /// here, updateDatetime is not written.
        /// </summary>
        public void UpdateGuildWarMemberRecord(ulong guildId, ulong playerId, uint guildWarContributionPoint, int guildWarStraightWinCount)
        {
            TableGuildMembership data = new TableGuildMembership()
            {
                guildWarContributionPoint = guildWarContributionPoint,
                guildWarStraightWinCount = guildWarStraightWinCount
            };

            var key = new { playerId = playerId, guildId = guildId };
            var outputColumns = new[]
            {
                nameof(TableGuildMembership.guildWarContributionPoint),
                nameof(TableGuildMembership.guildWarStraightWinCount)
            };

            Debug.Assert(CommunityDao.dbConnector != null);
            CommunityDao.dbConnector.Update(data, key: key, outputColumns: outputColumns);
        }
    }
}
