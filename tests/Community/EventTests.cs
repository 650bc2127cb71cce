/*
 * Checks three kinds of community event rows against the database server's clock. In-game events
 * carry a date window, and always events carry a day list plus a daily time window. Connect events
 * carry five reward and count pairs, and a separate log records which pairs have been rewarded.
 * Each test takes an id from TestDatabase.NewId and inserts at that id and the ones after it. It
 * then filters every Select result to that range, so only its own rows are compared.
 */
using System;
using System.Linq;
using MySqlConnector;
using PelveBex.EvilOfDarkness.Database.Community;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Community
{
    public class EventTests
    {
        private readonly CommunityConnector community = TestDatabase.Dao.Community;
        /// <summary>
        /// Windows are built from the server's NOW() rather than the test machine's clock, so the
        /// server and these offsets agree on what is current.
        /// </summary>
        private readonly DateTime now = TestDatabase.Connector("eod_community").ExecuteScalar<DateTime>("SELECT NOW()");

        [Fact]
        public void InGameEventsAreListedWhileNowIsInTheirWindowAndDeleted()
        {
            var id = TestDatabase.NewId();
            // Two rows whose window contains now (a day on each side, then an hour on each side),
            // one that ended yesterday and one that starts tomorrow.
            community.inGameEventDao.Insert(id, 1, 10, now.AddDays(-1), now.AddDays(1));
            community.inGameEventDao.Insert(id + 1, 2, 20, now.AddHours(-1), now.AddHours(1));
            community.inGameEventDao.Insert(id + 2, 3, 30, now.AddDays(-2), now.AddDays(-1));
            community.inGameEventDao.Insert(id + 3, 4, 40, now.AddDays(1), now.AddDays(2));
            // A second insert with an existing no fails inside MySQL, so no behaves as a unique
            // key for this table.
            Assert.Throws<MySqlException>(() => community.inGameEventDao.Insert(id, 5, 50, now, now));

            var listed = community.inGameEventDao.Select().Where(e => e.no >= id && e.no <= id + 3).OrderBy(e => e.no).ToList();
            Assert.Equal(new[] { id, id + 1 }, listed.Select(e => e.no));
            // The first row's type, addition and end date must read back as written.
            Assert.Equal((1, 10, now.AddDays(1)), (listed[0].type, listed[0].addition, listed[0].endDate));

            // Deleting by no removes only that row; id+2 and id+3 stay out of the listing because
            // their windows still exclude now.
            community.inGameEventDao.Delete(id);
            Assert.Equal(new[] { id + 1 }, community.inGameEventDao.Select().Where(e => e.no >= id && e.no <= id + 3).Select(e => e.no));
        }

        [Fact]
        public void AlwaysEventsAreListedWhileTheTimeOfDayIsInTheirWindowAndDeleted()
        {
            var id = TestDatabase.NewId();
            // Picks a daily window that cannot contain the current hour: before noon it is 13:00
            // to 23:00, from noon on it is 00:00 to 10:00. For example, at 15:00 it becomes 00:00
            // to 10:00.
            var (start, end) = now.Hour < 12 ? (TimeSpan.FromHours(13), TimeSpan.FromHours(23)) : (TimeSpan.Zero, TimeSpan.FromHours(10));
            // Picks a window covering the current half of the day. Before noon it is 00:00 to
            // 12:59:59, otherwise 11:00 to 23:59:59, so at 15:00 it becomes 11:00 to 23:59:59.
            var (from, to) = now.Hour < 12 ? (TimeSpan.Zero, new TimeSpan(12, 59, 59)) : (TimeSpan.FromHours(11), new TimeSpan(23, 59, 59));
            // This row spans the whole day, so its time window always holds; the listing expects
            // it whatever its day list "0,6" says.
            community.inGameAlwaysEventDao.Insert(id, 1, 10, "0,6", TimeSpan.Zero, new TimeSpan(23, 59, 59));
            community.inGameAlwaysEventDao.Insert(id + 1, 2, 20, "1", from, to);
            community.inGameAlwaysEventDao.Insert(id + 2, 3, 30, "2", start, end);
            // The duplicate no must fail, as it does for in-game events.
            Assert.Throws<MySqlException>(() => community.inGameAlwaysEventDao.Insert(id, 4, 40, "3", start, end));

            var listed = community.inGameAlwaysEventDao.Select().Where(e => e.no >= id && e.no <= id + 2).OrderBy(e => e.no).ToList();
            Assert.Equal(new[] { id, id + 1 }, listed.Select(e => e.no));
            Assert.Equal((1, 10, "0,6", TimeSpan.Zero, new TimeSpan(23, 59, 59)),
                (listed[0].type, listed[0].value, listed[0].includeDayOfWeek, listed[0].startTime, listed[0].endTime));

            community.inGameAlwaysEventDao.Delete(id);
            Assert.Equal(new[] { id + 1 }, community.inGameAlwaysEventDao.Select().Where(e => e.no >= id && e.no <= id + 2).Select(e => e.no));
        }

        [Fact]
        public void ConnectEventsAreListedWhileActiveDeletedAndTheirRewardsLogged()
        {
            var id = TestDatabase.NewId();
            // Only this row fills all five reward and count slots; the others leave slots two to
            // five at zero.
            community.connectEventDao.Insert(id, 1, 10, 2, 20, 3, 30, 4, 40, 5, 50, now.AddDays(-1), now.AddDays(1));
            community.connectEventDao.Insert(id + 1, 6, 60, 0, 0, 0, 0, 0, 0, 0, 0, now.AddHours(-1), now.AddHours(1));
            community.connectEventDao.Insert(id + 2, 7, 70, 0, 0, 0, 0, 0, 0, 0, 0, now.AddDays(-2), now.AddDays(-1));

            var listed = community.connectEventDao.Select().Where(e => e.no >= id && e.no <= id + 2).OrderBy(e => e.no).ToList();
            Assert.Equal(new[] { id, id + 1 }, listed.Select(e => e.no));
            Assert.Equal((1, 10, 5, 50, now.AddDays(-1)), (listed[0].reward1, listed[0].count1, listed[0].reward5, listed[0].count5, listed[0].startDate));

            // Deletes the hour-long event, leaving only id in range, since id+2 ended yesterday.
            community.connectEventDao.Delete(id + 1);
            Assert.Equal(new[] { id }, community.connectEventDao.Select().Where(e => e.no >= id && e.no <= id + 2).Select(e => e.no));

            // Log rows are pairs, and Exist matches both values. (id, id+2) and (id+1, id) mix the
            // two inserted pairs and are not found.
            community.connectEventLogDao.Insert(id, id);
            community.connectEventLogDao.Insert(id + 1, id + 2);
            Assert.True(community.connectEventLogDao.Exist(id, id));
            Assert.False(community.connectEventLogDao.Exist(id, id + 2));
            Assert.False(community.connectEventLogDao.Exist(id + 1, id));
            Assert.True(community.connectEventLogDao.Exist(id + 1, id + 2));
        }
    }
}
