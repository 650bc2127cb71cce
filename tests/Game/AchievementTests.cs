/*
 * Checks the per-character achievement access and achievement record access. Rows are inserted
 * singly and in bulk for two characters of one user, and some of them are updated. Every read must
 * return only the requested character's rows, with the updated values. Fresh ids per test keep
 * rows from other tests out of each result.
 */
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class AchievementTests
    {
        private readonly AchievementDao achievements = TestDatabase.Dao.Game.achievementDao;
        private readonly AchievementRecordDao records = TestDatabase.Dao.Game.achievementRecordDao;

        [Fact]
        public void AchievementsAreInsertedReadAndUpdatedPerCharacter()
        {
            var user = TestDatabase.NewId();
            var hero = TestDatabase.NewId();
            var other = TestDatabase.NewId();
            // The bulk insert gives codes 1 to 3 the same LOCKED state. Code 4 goes in alone as
            // Invalid, and the other character gets code 1, so the per-character filter can be
            // checked.
            achievements.InsertBulk(user, hero, new[] { 1, 2, 3 }, eAchievementState.LOCKED);
            achievements.Insert(user, hero, 4, eAchievementState.Invalid);
            achievements.Insert(user, other, 1, eAchievementState.COMPLETE);

            achievements.Update(user, hero, 2, eAchievementState.Unlocked);
            achievements.Update(user, hero, 3, eAchievementState.COMPLETE);

            // Invalid (4) and Unlocked (2) are left out; the other character's row is not seen.
            var activated = achievements.SelectActivated(user, hero).OrderBy(a => a.achievementCode).ToList();
            Assert.Equal(new[] { 1, 3 }, activated.Select(a => a.achievementCode));
            // Row states are sbyte, so the expected enum values are cast to sbyte before
            // comparing.
            Assert.Equal(new sbyte[] { (sbyte)eAchievementState.LOCKED, (sbyte)eAchievementState.COMPLETE }, activated.Select(a => a.state));

            var one = achievements.Select(user, hero, 2);
            Assert.Equal(hero, one.characterId);
            Assert.Equal((sbyte)eAchievementState.Unlocked, one.state);
            Assert.Equal((sbyte)eAchievementState.COMPLETE, achievements.Select(user, other, 1).state);
            // The other character never got code 2, so the read gives null.
            Assert.Null(achievements.Select(user, other, 2));
        }

        [Fact]
        public void RecordsAreInsertedReadAndUpdatedByGroup()
        {
            var user = TestDatabase.NewId();
            var hero = TestDatabase.NewId();
            var other = TestDatabase.NewId();
            var high = (eAchievementGroupHigh)1;
            var mid = (eAchievementGroupMid)2;
            // The bulk call pairs the high, mid and low arrays by position and gives every row
            // grade 1 and record 5, so it writes (mid 2, low 10) and (mid 3, low 11).
            records.InsertBulk(user, hero, new[] { high, high }, new[] { mid, (eAchievementGroupMid)3 }, new[] { 10, 11 }, 1, 5L);
            // The record 3000000000 is beyond the int range, which checks that records are held as
            // 64-bit values.
            records.Insert(user, hero, high, mid, 12, 2, 3000000000L);
            records.Insert(user, other, high, mid, 10, 4, 7L);

            // The update matches on user, character and all three groups. Only the hero's (mid 2,
            // low 10) row becomes grade 3 with record 9; the other character's row with the same
            // groups keeps grade 4 and record 7.
            records.Update(user, hero, high, mid, 10, 3, 9L);

            var all = records.Select(user, hero).OrderBy(r => r.groupLow).ToList();
            // Sorted by low group, the rows trace as follows: 10 was updated to grade 3 and record
            // 9, 11 came from the bulk call with grade 1 and record 5, and 12 came from the single
            // insert with grade 2.
            Assert.Equal(new[] { 10, 11, 12 }, all.Select(r => r.groupLow));
            Assert.Equal(new[] { 2, 3, 2 }, all.Select(r => r.groupMid));
            Assert.Equal(new[] { 3, 1, 2 }, all.Select(r => r.grade));
            Assert.Equal(new[] { 9L, 5L, 3000000000L }, all.Select(r => r.record));

            var one = records.Select(user, hero, high, (eAchievementGroupMid)3, 11);
            Assert.Equal(1, one.grade);
            Assert.Equal(5L, one.record);
            var others = records.Select(user, other, high, mid, 10);
            Assert.Equal(4, others.grade);
            Assert.Equal(7L, others.record);
            // Low group 11 exists only for the hero, so the other character's read gives null.
            Assert.Null(records.Select(user, other, high, mid, 11));
        }
    }
}
