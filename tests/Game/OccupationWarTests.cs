/*
 * Checks the occupation war stage, record and reward tables per user. Rows are compared as field
 * strings from the Row and Rows helpers of the stage accomplishment tests, which also supply Day
 * and Later. xUnit builds a new instance for every test, so each test gets its own two fresh user
 * ids.
 */
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;
using static PelveBex.EvilOfDarkness.Database.Tests.Game.StageAccomplishmentTests;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class OccupationWarTests
    {
        private static readonly GameDao Game = TestDatabase.Dao.Game;
        /// <summary>
        /// The modes are cast from plain numbers; the expected strings show them as 1 and 2.
        /// </summary>
        private static readonly eOccupationWarMode One = (eOccupationWarMode)1, Two = (eOccupationWarMode)2;
        private readonly ulong a = TestDatabase.NewId(), b = TestDatabase.NewId();

        [Fact]
        public void OccupationWarStagesAreReadByUserAndUpdatedPerMode()
        {
            var dao = Game.stageOccupationWarAccomplishmentDao;
            const string fields = "userId mode stageAuthNumber startDatetime";
            dao.Insert(a, One, 11, Day);
            dao.Insert(a, Two, 12, Day);
            dao.Insert(b, Two, 13, Day);
            // The update matches on user and mode, so only a's mode 2 row changes to 14 and Later.
            dao.Update(a, Two, 14, Later);
            // The expected array holds a's two rows, with mode 1 untouched and mode 2 updated; b's
            // row stays apart.
            Assert.Equal(new[] { $"{a} 1 11 day", $"{a} 2 14 later" }, Rows(dao.Select(a), fields));
            Assert.Equal(new[] { $"{b} 2 13 day" }, Rows(dao.Select(b), fields));
        }

        [Fact]
        public void OccupationWarRecordsAreReadByUserModeAndSeasonAndUpdated()
        {
            var dao = Game.occupationWarRecordDao;
            var (first, second) = ((eOccupationWarRecordType)1, (eOccupationWarRecordType)2);
            const string fields = "userId mode seasonNumber recordType record grade";
            dao.Insert(a, One, 1, first, 100, 1);
            dao.Insert(a, One, 1, second, 200, 2);
            dao.Insert(a, Two, 1, first, 300, 3);
            dao.Insert(a, One, 2, first, 400, 4);
            dao.Insert(b, One, 1, second, 500, 5);
            // The update key is user, mode, season and record type, so of a's rows only the season
            // 1, mode 1, type 2 row changes its record from 200 to 600.
            dao.Update(a, One, 1, second, 600, 9);
            // Select filters by user, mode and season, so a's mode 2 and season 2 rows come back
            // only from their own calls.
            Assert.Equal(new[] { $"{a} 1 1 1 100 1", $"{a} 1 1 2 600 2" }, Rows(dao.Select(a, One, 1), fields));
            Assert.Equal(new[] { $"{a} 2 1 1 300 3" }, Rows(dao.Select(a, Two, 1), fields));
            Assert.Equal(new[] { $"{a} 1 2 1 400 4" }, Rows(dao.Select(a, One, 2), fields));
            Assert.Equal(new[] { $"{b} 1 1 2 500 5" }, Rows(dao.Select(b, One, 1), fields));
        }

        [Fact]
        public void OccupationWarRewardsAreInsertedReadAndUpdated()
        {
            var dao = Game.occupationWarRewardDao;
            const string fields = "userId seasonNumber rewardCode state";
            dao.Insert(a, 1, 10, eAchievementState.Unlocked);
            dao.Insert(a, 1, 11, eAchievementState.Unlocked);
            dao.Insert(a, 2, 10, eAchievementState.Unlocked);
            dao.Insert(b, 1, 10, eAchievementState.Unlocked);
            // Only the reward of user a with season 1 and code 10 becomes state 3; the expected
            // strings show Unlocked as 2 and COMPLETE as 3.
            dao.Update(a, 1, 10, eAchievementState.COMPLETE);
            Assert.Equal($"{a} 1 10 3", Row(dao.Select(a, 1, 10), fields));
            Assert.Equal($"{a} 1 11 2", Row(dao.Select(a, 1, 11), fields));
            Assert.Equal($"{a} 2 10 2", Row(dao.Select(a, 2, 10), fields));
            Assert.Equal($"{b} 1 10 2", Row(dao.Select(b, 1, 10), fields));
            // User b has no season 2 reward, so the read gives null.
            Assert.Null(dao.Select(b, 2, 10));
        }

        [Fact]
        public void ActivatedRewardsLeaveOutCompleteAndLockedOnes()
        {
            var dao = Game.occupationWarRewardDao;
            dao.Insert(a, 1, 10, eAchievementState.Invalid);
            dao.Insert(a, 1, 11, eAchievementState.LOCKED);
            dao.Insert(a, 1, 12, eAchievementState.Unlocked);
            dao.Insert(a, 1, 13, eAchievementState.COMPLETE);
            dao.Insert(a, 2, 14, eAchievementState.Unlocked);
            dao.Insert(b, 1, 15, eAchievementState.Unlocked);
            // Of a's season 1 rewards, the listing keeps Invalid (0) and Unlocked (2) and drops
            // LOCKED and COMPLETE. The season 2 row and b's row stay out.
            Assert.Equal(new[] { $"{a} 1 10 0", $"{a} 1 12 2" }, Rows(dao.SelectActivated(a, One, 1), "userId seasonNumber rewardCode state"));

            dao.Update(a, 1, 12, eAchievementState.COMPLETE);
            // After code 12 becomes COMPLETE, only code 10 remains. This call passes a different
            // mode yet returns the same season 1 rows, so the mode does not narrow this listing.
            Assert.Equal(new[] { $"{a} 1 10 0" }, Rows(dao.SelectActivated(a, Two, 1), "userId seasonNumber rewardCode state"));
        }
    }
}
