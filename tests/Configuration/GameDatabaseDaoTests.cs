/*
 * Checks the id allocator over table_game_database. Each row holds a database's highest allocated
 * player, character, item and post ids. An allocation of n ids returns the range from that kind's
 * maximum plus one to maximum plus n, and advances only that maximum. Rows are written with
 * REPLACE so a rerun rewrites them. One test runs 40 allocations at once and checks the ranges
 * meet end to end.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PelveBex.EvilOfDarkness.Database.Configuration;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Configuration
{
    public class GameDatabaseDaoTests
    {
        private const byte UnknownDatabaseId = 255; // no test writes this row

        private readonly GameDatabaseDao databases = TestDatabase.Dao.Configuration.gameDatabaseDao;

        /// <summary>
        /// Writes (or rewrites) the row of a database id with maxima base+1 .. base+4 (player,
        /// character, item, post).
        /// </summary>
        private static void Database(byte databaseId, ulong maximumBase)
        {
            // REPLACE overwrites any row with the same database_id left by an earlier run. Port is
            // 3300 plus the id, and the maxima are base+1 to base+4 for player, character, item
            // and post.
            TestDatabase.Connector("eod_configuration").Execute(
                "REPLACE INTO `table_game_database` (`database_id`, `url`, `port`, `username`, `password`, `allocated_max_id_player`, "
                + "`allocated_max_id_character`, `allocated_max_id_item`, `allocated_max_id_post`) VALUES "
                + $"({databaseId}, 'db{databaseId}', {3300 + databaseId}, 'user{databaseId}', 'pw{databaseId}', "
                + $"{maximumBase + 1}, {maximumBase + 2}, {maximumBase + 3}, {maximumBase + 4})");
        }

        private TableGameDatabase Read(byte databaseId)
        {
            return databases.Select().Single(d => d.databaseId == databaseId);
        }

        private static byte NewDatabaseId()
        {
            // The id falls in 0 to 253, so the neighbour a+1 is at most 254 and never the unknown
            // id 255.
            return (byte)(TestDatabase.NewId() % 254);
        }

        [Fact]
        public void DatabasesAreListedAndEachKindOfIdIsAllocatedAfterItsOwnMaximum()
        {
            var a = NewDatabaseId();
            var b = (byte)(a + 1);
            Database(a, 1000);
            Database(b, 5000);

            var row = Read(b);
            Assert.Equal(("db" + b, 3300 + b, "user" + b, "pw" + b), (row.url, (int)row.port, row.username, row.password));
            Assert.Equal(new ulong[] { 5001, 5002, 5003, 5004 }, new[] { row.allocatedMaxIdPlayer, row.allocatedMaxIdCharacter, row.allocatedMaxIdItem, row.allocatedMaxIdPost });

            // a's player maximum is 1001, so 10 ids run from 1002 to 1011; each kind below starts
            // from its own maximum the same way.
            Assert.True(databases.AllocateUserIDs(a, 10, out var minimum, out var maximum));
            Assert.Equal((1002UL, 1011UL), (minimum, maximum));
            Assert.True(databases.AllocateCharacterIDs(a, 20, out minimum, out maximum));
            Assert.Equal((1003UL, 1022UL), (minimum, maximum));
            Assert.True(databases.AllocateItemIDs(a, 30, out minimum, out maximum));
            Assert.Equal((1004UL, 1033UL), (minimum, maximum));
            Assert.True(databases.AllocatePostIDs(a, 40, out minimum, out maximum));
            Assert.Equal((1005UL, 1044UL), (minimum, maximum));

            // All four maxima of a moved to the allocated ends, and b's row is untouched.
            row = Read(a);
            Assert.Equal(new ulong[] { 1011, 1022, 1033, 1044 }, new[] { row.allocatedMaxIdPlayer, row.allocatedMaxIdCharacter, row.allocatedMaxIdItem, row.allocatedMaxIdPost });
            row = Read(b);
            Assert.Equal(new ulong[] { 5001, 5002, 5003, 5004 }, new[] { row.allocatedMaxIdPlayer, row.allocatedMaxIdCharacter, row.allocatedMaxIdItem, row.allocatedMaxIdPost });
        }

        [Fact]
        public void AllocationsInARowAreAdjacentAndAnUnknownDatabaseGetsNone()
        {
            var a = NewDatabaseId();
            Database(a, 0);
            // The item maximum starts at 3, so 5 ids give 4 to 8, and the next 3 continue at 9 to
            // 11.
            Assert.True(databases.AllocateItemIDs(a, 5, out var minimum, out var maximum));
            Assert.Equal((4UL, 8UL), (minimum, maximum));
            Assert.True(databases.AllocateItemIDs(a, 3, out minimum, out maximum));
            Assert.Equal((9UL, 11UL), (minimum, maximum));

            // A database with no row yields false, and both bounds come back 0.
            Assert.False(databases.AllocateUserIDs(UnknownDatabaseId, 5, out minimum, out maximum));
            Assert.Equal((0UL, 0UL), (minimum, maximum));
        }

        [Fact]
        public void AllocationsAtOnceNeverOverlap()
        {
            var a = NewDatabaseId();
            Database(a, 0);
            var ranges = new List<(ulong, ulong)>();
            // Forty concurrent allocations of 3 post ids from a maximum of 4. Sorted, they must
            // tile as 5–7, 8–10 … 122–124, with no gap or overlap, leaving the maximum at 4 + 120
            // = 124.
            Parallel.For(0, 40, new ParallelOptions { MaxDegreeOfParallelism = 8 }, i =>
            {
                Assert.True(databases.AllocatePostIDs(a, 3, out var minimum, out var maximum));
                // List<T> is not safe for concurrent writes, so adds from the parallel loop are
                // serialised.
                lock (ranges)
                    ranges.Add((minimum, maximum));
            });

            var expected = Enumerable.Range(0, 40).Select(i => (5UL + 3UL * (ulong)i, 7UL + 3UL * (ulong)i));
            Assert.Equal(expected, ranges.OrderBy(r => r.Item1));
            Assert.Equal(124UL, Read(a).allocatedMaxIdPost);
        }
    }
}
