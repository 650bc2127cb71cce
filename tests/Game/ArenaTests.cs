/*
 * Checks the asynchronous arena record per user. Whole rows are compared as field strings built by
 * the Row helper of the stage accomplishment tests, which also supplies the Day and Later dates.
 */
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;
using static PelveBex.EvilOfDarkness.Database.Tests.Game.StageAccomplishmentTests;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class ArenaTests
    {
        private readonly StageArenaAsyncRecordDao arena = TestDatabase.Dao.Game.stageArenaAsyncRecordDao;

        [Fact]
        public void ArenaRecordsAreInsertedReadAndUpdatedPerUser()
        {
            // This sets the field order passed to Row; the expected strings list the values in
            // this order, with the dates appearing as day or later.
            const string fields = "stageAuthNumber startDatetime remainPlayCount playCountMax resetCount resetDatetime straightWinCount straightDefeatCount";
            ulong a = TestDatabase.NewId(), b = TestDatabase.NewId();
            arena.Insert(a, 11, Day, 1, 2, 3, Day, 4, 5);
            arena.Insert(b, 12, Day, 6, 7, 8, Day, 9, 10);
            Assert.Equal("11 day 1 2 3 day 4 5", Row(arena.Select(a), fields));
            Assert.Null(arena.Select(TestDatabase.NewId()));

            arena.Update(a, 13, Later, 11, 12, 13, Later, 14, 15);
            Assert.Equal("13 later 11 12 13 later 14 15", Row(arena.Select(a), fields));
            // Each of these partial updates changes only its own columns, so the final row still
            // carries 11, 12 and 13 from the full update.
            arena.UpdateStraightWinDefeatCount(a, 16, 17);
            arena.UpdateStageAuthNumber(a, 18);
            Assert.Equal("18 later 11 12 13 later 16 17", Row(arena.Select(a), fields));
            Assert.Equal("12 day 6 7 8 day 9 10", Row(arena.Select(b), fields));
        }
    }
}
