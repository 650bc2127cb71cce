/*
 * Tests the currency log DAOs. The shared LogRows.CheckAmountLog check runs on each table with the
 * same shape, and the gold table is then used to show how the time range bounds behave.
 */
using System.Linq;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Log
{
    public class CurrencyLogTests
    {
        private readonly Database.Log.LogDao log = TestDatabase.Dao.Log;

        [Fact]
        public void CurrencyLogsStoreTheirArgumentsAndAreReadByUserAndCharacter()
        {
            // Each call passes the table name, the DAO's Insert, and a reader by user and
            // character, so all seven tables get the same check.
            LogRows.CheckAmountLog("table_gold", log.goldDao.Insert, (u, c) => log.goldDao.Select(LogRows.From, LogRows.To, u, c));
            LogRows.CheckAmountLog("table_gem", log.gemDao.Insert, (u, c) => log.gemDao.Select(LogRows.From, LogRows.To, u, c));
            LogRows.CheckAmountLog("table_ruby", log.rubyDao.Insert, (u, c) => log.rubyDao.Select(LogRows.From, LogRows.To, u, c));
            LogRows.CheckAmountLog("table_mileage", log.mileageDao.Insert, (u, c) => log.mileageDao.Select(LogRows.From, LogRows.To, u, c));
            LogRows.CheckAmountLog("table_friendship_point", log.friendshipPointDao.Insert, (u, c) => log.friendshipPointDao.Select(LogRows.From, LogRows.To, u, c));
            LogRows.CheckAmountLog("table_guild_coin", log.guildCoinDao.Insert, (u, c) => log.guildCoinDao.Select(LogRows.From, LogRows.To, u, c));
            LogRows.CheckAmountLog("table_rift_stone", log.riftStoneDao.Insert, (u, c) => log.riftStoneDao.Select(LogRows.From, LogRows.To, u, c));
        }

        [Fact]
        public void TimeRangeIncludesBothEnds()
        {
            var user = TestDatabase.NewId();
            foreach (var minute in new[] { -1, 0, 30, 60, 61 })
                log.goldDao.Insert(LogRows.Time.AddMinutes(minute), user, 1, 1, 1, minute, 0, 0, 0);

            // The range runs from LogRows.Time to one hour later; as in the expected rows
            // elsewhere, LogRows.Time is shown as 10:00:00.
            var read = log.goldDao.Select("2026-05-01 10:00:00", "2026-05-01 11:00:00", user, 1);

            // Offsets 0 and 60 sit exactly on the bounds and are returned, while -1 and 61 are
            // not, so both ends of the range are inclusive.
            Assert.Equal(new[] { 0, 30, 60 }, read.Select(row => row.amount).OrderBy(a => a));
        }
    }
}
