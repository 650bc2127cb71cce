/*
 * Checks the tool registration DAOs. Sanctions, bulk rewards and notices are inserted and found in
 * their full listings. Coupons, keyword coupons, in-game events, always events and connect events
 * each return their own no from Insert, show up in Select and disappear after Delete while the
 * other row stays. Select returns whole tables, so each test filters by a fresh id in a name or
 * message, or by the returned no. Argument values differ within each row, so a field read from the
 * wrong column breaks the tuple compare.
 */
using System;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Tool;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Tool
{
    public class RegistrationTests
    {
        private readonly ToolDao tool = TestDatabase.Dao.Tool;
        /// <summary>
        /// A fixed time with no fraction of a second, so values read back compare equal to it.
        /// </summary>
        private static readonly DateTime When = new DateTime(2030, 1, 2, 3, 4, 5);

        [Fact]
        public void SanctionsBulkRewardsAndNoticesAreInsertedAndListed()
        {
            var id = TestDatabase.NewId();
            tool.sanctionsDao.Insert($"a{id}", 3, When, "spam", "gm1");
            tool.sanctionsDao.Insert($"b{id}", 9, When.AddDays(1), "cheat", "gm2");
            // Select lists every sanction, so rows are picked by the fresh id suffix and sorted by
            // nickname to put a{id} before b{id}.
            var sanctions = tool.sanctionsDao.Select().Where(s => s.nickname.EndsWith(id.ToString())).OrderBy(s => s.nickname).ToList();
            // Levels are compared as sbyte, the type of sanctionsLevel.
            Assert.Equal(new sbyte[] { 3, 9 }, sanctions.Select(s => s.sanctionsLevel));
            Assert.Equal(($"b{id}", When.AddDays(1), "cheat", "gm2"), (sanctions[1].nickname, sanctions[1].sanctionsDatetime, sanctions[1].reasonText, sanctions[1].disposer));
            // Each inserted sanction gets its own no.
            Assert.NotEqual(sanctions[0].no, sanctions[1].no);

            tool.bulkInsertDao.Insert($"a{id}", 100, 1, When, "event", "gm1");
            tool.bulkInsertDao.Insert($"b{id}", 200, 2, When, "event", "gm2");
            var rewards = tool.bulkInsertDao.Select().Where(b => b.nickname.EndsWith(id.ToString())).OrderBy(b => b.nickname).ToList();
            // Reward code and count are read back as pairs, 100/1 then 200/2.
            Assert.Equal(new[] { (100, 1), (200, 2) }, rewards.Select(b => (b.rewardCode, b.rewardCount)));
            Assert.Equal((When, "gm2"), (rewards[1].insertedDatetime, rewards[1].disposer));

            // The notice fields get 1 to 8, so each field has its own value; the second notice is
            // all zeros.
            tool.noticeDao.Insert(1, $"hello {id}", 2, 3, 4, 5, 6, 7, 8, When, "gm1");
            tool.noticeDao.Insert(9, $"bye {id}", 0, 0, 0, 0, 0, 0, 0, When, "gm2");
            // Sorting by no expects the first notice inserted to have the lower no.
            var notices = tool.noticeDao.Select().Where(n => n.message.EndsWith($" {id}")).OrderBy(n => n.no).ToList();
            Assert.Equal(new[] { $"hello {id}", $"bye {id}" }, notices.Select(n => n.message));
            var first = notices[0];
            Assert.Equal((1, 2, 3, 4, 5, 6, 7, 8, When, "gm1"),
                (first.type, first.area, first.condition, first.direct, first.speed, first.repeat, first.keep, first.term, first.sendDatetime, first.disposer));
        }

        [Fact]
        public void CouponRegistrationsGetTheirOwnNoAndAreListedAndDeleted()
        {
            var id = TestDatabase.NewId();
            // Arguments: group, count, five reward/count pairs, expiration, reason, disposer. The
            // check reads the first and fifth pair, so a shift along the pairs would show.
            var first = tool.couponDao.Insert($"G{id}", 100, 1, 10, 2, 20, 3, 30, 4, 40, 5, 50, When, "launch", "gm1");
            var second = tool.couponDao.Insert($"H{id}", 5, 6, 60, 0, 0, 0, 0, 0, 0, 0, 0, When, "launch", "gm2");
            Assert.NotEqual(first, second);

            var listed = tool.couponDao.Select().Single(c => c.no == first);
            Assert.Equal(($"G{id}", 100, 1, 10, 5, 50, When, "gm1"),
                (listed.couponGroup, listed.count, listed.reward1, listed.count1, listed.reward5, listed.count5, listed.expirationDate, listed.disposer));
            tool.couponDao.Delete(first);
            // Of the two nos, only the second is still listed after the delete.
            Assert.Equal(new[] { second }, tool.couponDao.Select().Where(c => c.no == first || c.no == second).Select(c => c.no));
        }

        [Fact]
        public void KeywordCouponRegistrationsGetTheirOwnNoAndAreListedAndDeleted()
        {
            var id = TestDatabase.NewId();
            // Keyword coupons take a keyword and the five reward/count pairs, with no group count.
            var first = tool.keywordCouponDao.Insert($"k{id}", 1, 10, 2, 20, 3, 30, 4, 40, 5, 50, When, "launch", "gm1");
            var second = tool.keywordCouponDao.Insert($"l{id}", 6, 60, 0, 0, 0, 0, 0, 0, 0, 0, When, "launch", "gm2");
            Assert.NotEqual(first, second);

            var listed = tool.keywordCouponDao.Select().Single(c => c.no == second);
            Assert.Equal(($"l{id}", 6, 60, When, "launch", "gm2"),
                (listed.keyword, listed.reward1, listed.count1, listed.expirationDate, listed.reasonText, listed.disposer));
            tool.keywordCouponDao.Delete(first);
            Assert.Equal(new[] { second }, tool.keywordCouponDao.Select().Where(c => c.no == first || c.no == second).Select(c => c.no));
        }

        [Fact]
        public void InGameEventRegistrationsGetTheirOwnNoAndAreListedAndDeleted()
        {
            // These rows are found by the no that Insert returns, so no fresh id is needed.
            var first = tool.inGameEventDao.Insert(1, 10, When, When.AddDays(1), "weekend", "gm1");
            var second = tool.inGameEventDao.Insert(2, 20, When, When.AddDays(2), "weekend", "gm2");
            Assert.NotEqual(first, second);

            var listed = tool.inGameEventDao.Select().Single(e => e.no == first);
            Assert.Equal((1, 10, When, When.AddDays(1), "gm1"), (listed.type, listed.addition, listed.startDate, listed.endDate, listed.disposer));
            tool.inGameEventDao.Delete(first);
            Assert.Equal(new[] { second }, tool.inGameEventDao.Select().Where(e => e.no == first || e.no == second).Select(e => e.no));
        }

        [Fact]
        public void AlwaysEventRegistrationsKeepTheirTimesAndAreListedAndDeleted()
        {
            // Start and end are times of day with seconds, and the day list is a plain string such
            // as "0,6"; all must read back unchanged.
            var first = tool.inGameAlwaysEventDao.Insert(1, 10, "0,6", new TimeSpan(9, 30, 15), new TimeSpan(21, 45, 0), "daily", "gm1");
            var second = tool.inGameAlwaysEventDao.Insert(2, 20, "1", TimeSpan.Zero, new TimeSpan(23, 59, 59), "daily", "gm2");
            Assert.NotEqual(first, second);

            var listed = tool.inGameAlwaysEventDao.Select().Single(e => e.no == first);
            Assert.Equal((1, 10, "0,6", new TimeSpan(9, 30, 15), new TimeSpan(21, 45, 0), "gm1"),
                (listed.type, listed.value, listed.includeDayOfWeek, listed.startTime, listed.endTime, listed.disposer));
            tool.inGameAlwaysEventDao.Delete(first);
            Assert.Equal(new[] { second }, tool.inGameAlwaysEventDao.Select().Where(e => e.no == first || e.no == second).Select(e => e.no));
        }

        [Fact]
        public void ConnectEventRegistrationsGetTheirOwnNoAndAreListedAndDeleted()
        {
            // Five reward/count pairs, then start and end dates, reason and disposer; the check
            // reads the first pair, the fifth pair and both dates.
            var first = tool.connectEventDao.Insert(1, 10, 2, 20, 3, 30, 4, 40, 5, 50, When, When.AddDays(7), "login", "gm1");
            var second = tool.connectEventDao.Insert(6, 60, 0, 0, 0, 0, 0, 0, 0, 0, When, When.AddDays(1), "login", "gm2");
            Assert.NotEqual(first, second);

            var listed = tool.connectEventDao.Select().Single(e => e.no == first);
            Assert.Equal((1, 10, 5, 50, When, When.AddDays(7), "gm1"),
                (listed.reward1, listed.count1, listed.reward5, listed.count5, listed.startDate, listed.endDate, listed.disposer));
            tool.connectEventDao.Delete(first);
            Assert.Equal(new[] { second }, tool.connectEventDao.Select().Where(e => e.no == first || e.no == second).Select(e => e.no));
        }
    }
}
