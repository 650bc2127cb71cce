/*
 * Exercises servant storage: owned servants with grade, level and experience, equipped slots, one
 * reward flag per character and summon grade, and a per-user piece shop row. Each test works on
 * fresh ids so that rows from other tests do not show up. Each check on the first owner is paired
 * with one showing that the second owner's rows are unchanged.
 */
using System;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class ServantTests
    {
        private readonly ServantDao servants = TestDatabase.Dao.Game.servantDao;
        private readonly ServantEquippedDao equipped = TestDatabase.Dao.Game.servantEquippedDao;
        private readonly ServantCollectionRewardDao rewards = TestDatabase.Dao.Game.servantCollectionRewardDao;
        private readonly ShopServantPieceDao shop = TestDatabase.Dao.Game.shopServantPieceDao;

        [Fact]
        public void ServantsAreInsertedUpdatedDeletedAndEquippedPerCharacter()
        {
            ulong first = TestDatabase.NewId(), second = TestDatabase.NewId();
            // The arguments after the character are servant code, grade, level and experience,
            // matching the tuples read back below.
            servants.Insert(first, 10, 1, 1, 0);
            servants.Insert(first, 11, 1, 1, 0);
            servants.Insert(first, 12, 1, 1, 0);
            servants.Insert(second, 10, 1, 1, 0);

            servants.Update(first, 10, 2, 3, 300);
            // Experience 5000000000 is beyond the int range, and it reads back whole as a long.
            servants.UpdateServantLevelExperience(first, 11, 4, 5000000000);
            servants.UpdateServantGrade(first, 11, (TableEnum.eSummonGrade)3);
            servants.Delete(first, 12);
            // Servant 12 was deleted, so only codes 10 and 11 remain; sorting the tuples fixes
            // their order.
            Assert.Equal(new[] { (10, (sbyte)2, 3, 300L), (11, (sbyte)3, 4, 5000000000L) },
                servants.Select(first).Select(s => (s.servantCode, s.grade, s.level, s.experience)).OrderBy(s => s));
            // The second character's servant 10 keeps its inserted grade 1, level 1 and experience
            // 0.
            Assert.Equal(new[] { (10, (sbyte)1, 1, 0L) }, servants.Select(second).Select(s => (s.servantCode, s.grade, s.level, s.experience)));

            equipped.Insert(first, 0, 10);
            equipped.Insert(first, 1, 11);
            equipped.Insert(second, 0, 10);
            // This replaces the servant code in slot 1, from 11 to 12, and leaves slot 0
            // untouched.
            equipped.Update(first, 1, 12);
            Assert.Equal(new[] { (0, 10), (1, 12) }, equipped.Select(first).Select(e => ((int)e.equipSlotIndex, e.servantCode)).OrderBy(e => e));
            Assert.Equal(new[] { (0, 10) }, equipped.Select(second).Select(e => ((int)e.equipSlotIndex, e.servantCode)));
        }

        [Fact]
        public void CollectionRewardsAreKeptPerGrade()
        {
            ulong first = TestDatabase.NewId(), second = TestDatabase.NewId();
            var one = (TableEnum.eSummonGrade)1;
            var two = (TableEnum.eSummonGrade)2;
            rewards.Insert(first, one, false);
            rewards.Insert(first, two, false);
            rewards.Insert(second, one, false);

            // Only the flag for first at grade 1 is set; the same grade for second and the other
            // grade for first stay false.
            rewards.Update(first, one, true);
            Assert.True(rewards.Select(first, one).isRewarded);
            Assert.False(rewards.Select(first, two).isRewarded);
            Assert.False(rewards.Select(second, one).isRewarded);
            Assert.Equal(new[] { (first, (sbyte)1, true), (first, (sbyte)2, false) },
                rewards.Select(first).Select(r => (r.characterId, r.servantGrade, r.isRewarded)).OrderBy(r => r));
        }

        [Fact]
        public void ServantPieceShopIsKeptPerUser()
        {
            ulong first = TestDatabase.NewId(), second = TestDatabase.NewId();
            var refreshed = new DateTime(2026, 1, 2, 3, 4, 5);
            shop.Insert(first, "[1,2,3]", 0, 0, refreshed);
            shop.Insert(second, "[4,5,6]", 0, 0, refreshed);

            // isBought becomes 2 and the refresh-by-gem count becomes 1, while the product list is
            // rewritten unchanged.
            shop.Update(first, "[1,2,3]", 2, 1, refreshed.AddHours(1));
            var read = shop.Select(first);
            Assert.Equal(("[1,2,3]", 2, refreshed.AddHours(1)), (read.productList, read.isBought, read.refreshedDatetime));
            // The refresh count is read straight from the table, since the fields checked on read
            // do not include it.
            Assert.Equal(1, TestDatabase.Connector("eod_game").ExecuteScalar<int>($"SELECT `refreshed_count_by_gem` FROM `table_shop_servant_piece` WHERE `user_id` = {first}"));
            read = shop.Select(second);
            // The second user's row keeps its inserted values.
            Assert.Equal(("[4,5,6]", 0, refreshed), (read.productList, read.isBought, read.refreshedDatetime));
        }
    }
}
