/*
 * Exercises the server tables of the configuration database. Game servers are tested through their
 * own upsert, access count update and delete calls. The chatting, party, ranking and occupation
 * war server tables, the war seasons and the common log users are read back from rows seeded with
 * raw SQL. Each test draws fresh ids, so rows left in the shared tables by other tests do not
 * disturb its filters. A generic helper drives the four server kinds alike and reads their rows
 * through dynamic, since the row types differ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Configuration;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Configuration
{
    public class ServerDaoTests
    {
        private readonly ConfigurationDao configuration = TestDatabase.Dao.Configuration;
        private readonly GameServerDao gameServers = TestDatabase.Dao.Configuration.gameServerDao;

        /// <summary>
        /// Derives a (database id, server number) key from a fresh id and deletes that server
        /// number and the next one, so the caller can insert both as new rows. Example: id 70000
        /// gives 70000 % 256 = 112 and 70000 / 256 = 273, then 273 % 255 = 18, so key (112, 18)
        /// clears servers 18 and 19. Taking the second part modulo 255 keeps it at most 254, so the
        /// server number plus one still fits a byte.
        /// </summary>
        private static (byte, byte) NewGameServer()
        {
            var id = TestDatabase.NewId();
            var key = ((byte)(id % 256), (byte)(id / 256 % 255));
            TestDatabase.Connector("eod_configuration").Execute(
                $"DELETE FROM `table_game_server` WHERE `database_id` = {key.Item1} AND `server_number` IN ({key.Item2}, {key.Item2 + 1})");
            return key;
        }

        [Fact]
        public void GameServersAreInsertedListedReadCountedAndDeleted()
        {
            var (databaseId, first) = NewGameServer();
            var second = (byte)(first + 1);
            gameServers.InsertOrUpdate(databaseId, first, "10.0.0.1", 7001, 3);
            // A URL holding a quote and a backslash checks that such text is stored and read back
            // unchanged.
            gameServers.InsertOrUpdate(databaseId, second, @"it's\here", 7002, 4);

            // Both bytes promote to int before the subtraction, so the pattern keeps only this
            // test's two server numbers and the difference cannot wrap.
            var listed = gameServers.Select().Where(s => s.databaseId == databaseId && s.serverNumber - first is 0 or 1).OrderBy(s => s.serverNumber).ToList();
            Assert.Equal(new[] { "10.0.0.1", @"it's\here" }, listed.Select(s => s.url));
            Assert.Equal(new[] { 7001, 7002 }, listed.Select(s => (int)s.port));
            Assert.Equal(new[] { 3, 4 }, listed.Select(s => s.recentlyAccessCount));

            // Only the first server's count changes to 30; the assertions that follow check that
            // the second server still reads 4.
            gameServers.UpdateRecentlyAccessCount(databaseId, first, 30);
            var one = gameServers.Select(databaseId, first);
            Assert.Equal((databaseId, first, "10.0.0.1", 7001, 30), (one.databaseId, one.serverNumber, one.url, (int)one.port, one.recentlyAccessCount));
            Assert.Equal(4, gameServers.Select(databaseId, second).recentlyAccessCount);

            // Deleting one server leaves its neighbour in place, and reading the deleted key gives
            // null.
            gameServers.Delete(databaseId, first);
            Assert.Null(gameServers.Select(databaseId, first));
            Assert.NotNull(gameServers.Select(databaseId, second));
        }

        /// <summary>
        /// A second upsert of the same key keeps the first URL and port and replaces only the
        /// access count, so 3 becomes 9.
        /// </summary>
        [Fact]
        public void UpsertOfAnExistingGameServerChangesOnlyItsAccessCount()
        {
            var (databaseId, serverNumber) = NewGameServer();
            gameServers.InsertOrUpdate(databaseId, serverNumber, "10.0.0.1", 7001, 3);
            gameServers.InsertOrUpdate(databaseId, serverNumber, "10.0.0.2", 7002, 9);

            var server = gameServers.Select(databaseId, serverNumber);
            Assert.Equal(("10.0.0.1", 7001, 9), (server.url, (int)server.port, server.recentlyAccessCount));
        }

        [Fact]
        public void OtherServersSeasonsAndCommonLogUsersAreRead()
        {
            // Modulo 65000 keeps both id and id + 1 inside the ushort range used for the server
            // ids.
            var id = (ushort)(TestDatabase.NewId() % 65000);
            // Each call passes both the list overload and the single-row overload of one server
            // kind; the two delegate types pick them apart.
            Check("chatting", id, configuration.chattingServerDao.Select, configuration.chattingServerDao.Select);
            Check("party", id, configuration.partyServerDao.Select, configuration.partyServerDao.Select);
            Check("ranking", id, configuration.rankingServerDao.Select, configuration.rankingServerDao.Select);
            Check("occupation_war", id, configuration.occupationWarServerDao.Select, configuration.occupationWarServerDao.Select);

            var season = (int)TestDatabase.NewId();
            var db = TestDatabase.Connector("eod_configuration");
            // The second season's update time carries hours, minutes and seconds, which checks
            // that the time of day survives the round trip.
            db.Execute("INSERT INTO `table_occupation_war_season` (`mode`, `season_number`, `start_datetime`, `end_datetime`, `update_datetime`) VALUES "
                + $"(1, {season}, '2020-01-01', '2020-02-01', '2020-01-15'), (2, {season + 1}, '2020-03-01', '2020-04-01', '2020-03-15 10:20:30')");
            var seasons = configuration.occupationWarSeasonDao.Select().Where(s => s.seasonNumber - season is 0 or 1).OrderBy(s => s.seasonNumber).ToList();
            Assert.Equal(new[] { 1, 2 }, seasons.Select(s => (int)s.mode));
            Assert.Equal((new DateTime(2020, 3, 1), new DateTime(2020, 4, 1), new DateTime(2020, 3, 15, 10, 20, 30)), (seasons[1].startDatetime, seasons[1].endDatetime, seasons[1].updateDatetime));

            var user = TestDatabase.NewId();
            // Storing user and user + 2 but not user + 1 shows that the lookup hits only stored
            // ids.
            db.Execute($"INSERT INTO `table_common_log_users` (`user_id`) VALUES ({user}), ({user + 2})");
            Assert.True(configuration.commonLogUsersDao.ExistCommonLogUser(user + 2));
            Assert.False(configuration.commonLogUsersDao.ExistCommonLogUser(user + 1));
        }

        /// <summary>
        /// Writes servers id and id + 1 of a registry table, then lists them and reads the second.
        /// </summary>
        private static void Check<T>(string kind, ushort id, Func<IList<T>> list, Func<ushort, T> select)
        {
            // REPLACE overwrites rows that share the same server id instead of failing on a
            // duplicate key.
            TestDatabase.Connector("eod_configuration").Execute(
                $"REPLACE INTO `table_{kind}_server` (`server_id`, `url`, `port`) VALUES ({id}, '{kind}1', 8001), ({id + 1}, '{kind}2', 8002)");
            // T has no constraint, so the rows are cast to dynamic and serverId and url are bound
            // at run time.
            var listed = list().Cast<dynamic>().Where(s => s.serverId - id is 0 or 1).OrderBy(s => s.serverId).ToList();
            Assert.Equal(new[] { kind + "1", kind + "2" }, listed.Select(s => (string)s.url));

            dynamic second = select((ushort)(id + 1));
            // Here id + 1 is an int, so the dynamic fields are cast to int and string before the
            // tuples are compared.
            Assert.Equal((id + 1, kind + "2", 8002), ((int)second.serverId, (string)second.url, (int)second.port));
        }
    }
}
