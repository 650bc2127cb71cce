/*
 * Checks the guild war record table, one row per guild holding war points and war, win and loss
 * counts. Writing twice overwrites the row, deleting removes one guild's row and truncating clears
 * the table.
 */
using PelveBex.EvilOfDarkness.Database.Community;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Community
{
    public class GuildWarRecordTests
    {
        private readonly DaoTableGuildWarRecord records = TestDatabase.Dao.Community.guildWarRecordDao;

        /// <summary>
        /// Reads a guild's four record values as one tuple for comparison.
        /// </summary>
        private (ulong, uint, uint, uint) Read(ulong guildId)
        {
            var r = records.Select(guildId);
            return (r.warPoint, r.warCount, r.winCount, r.loseCount);
        }

        [Fact]
        public void RecordsAreWrittenOverReadDeletedAndCleared()
        {
            ulong guild = TestDatabase.NewId(), other = TestDatabase.NewId();
            records.InsertOrUpdate(guild, 100, 3, 2, 1);
            records.InsertOrUpdate(other, 50, 1, 0, 1);
            Assert.Equal((100UL, 3U, 2U, 1U), Read(guild));

            // The second write replaces all four values. The 5000000000 war points are beyond the
            // uint range and read back whole.
            records.InsertOrUpdate(guild, 5000000000, 4, 3, 1);
            Assert.Equal((5000000000UL, 4U, 3U, 1U), Read(guild));
            Assert.Equal((50UL, 1U, 0U, 1U), Read(other));

            records.Delete(guild);
            Assert.Null(records.Select(guild));
            Assert.NotNull(records.Select(other));

            // Truncate empties the whole table, so other's row goes too.
            records.Truncate();
            Assert.Null(records.Select(other));
        }
    }
}
