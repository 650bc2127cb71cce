/*
 * Exercises three purchase-count stores: shop buy counts kept per user and character, repurchase
 * counts kept per character and product, and monthly products kept per user and product. The first
 * test inserts rows for two owners, updates one row of the first owner and checks that only that
 * row changed. The second test deletes by owner and checks that the other owner's rows survive.
 */
using System;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class ShopCountTests
    {
        private readonly ShopBuyCountDao buyCounts = TestDatabase.Dao.Game.shopBuyCountDao;
        private readonly RePurchaseCountDao rePurchases = TestDatabase.Dao.Game.rePurchaseCountDao;
        private readonly MonthlyProductDao monthlies = TestDatabase.Dao.Game.monthlyProductDao;
        private static readonly DateTime Day1 = new DateTime(2031, 3, 1, 7, 0, 0);
        private static readonly DateTime Day2 = new DateTime(2031, 3, 2, 7, 0, 0);

        [Fact]
        public void CountsAreInsertedReadAndUpdatedPerOwner()
        {
            var user = TestDatabase.NewId();
            var otherUser = TestDatabase.NewId();
            var hero = TestDatabase.NewId();
            var other = TestDatabase.NewId();

            // The fourth argument is stored as count and the fifth as the purchase date, as the
            // reads below show.
            buyCounts.Insert(user, hero, 1, 1, Day1);
            buyCounts.Insert(user, other, 1, 1, Day1);
            buyCounts.Insert(otherUser, hero, 1, 1, Day1);
            buyCounts.Update(user, hero, 1, 2, Day2);
            // Sorting by character id puts hero first only if hero's id is the smaller one, which
            // holds when NewId hands out ascending values.
            var bought = buyCounts.Select(user).OrderBy(b => b.characterId).ToList();
            Assert.Equal(new[] { hero, other }, bought.Select(b => b.characterId));
            Assert.Equal(new sbyte[] { 2, 1 }, bought.Select(b => b.count));
            Assert.Equal(new[] { Day2, Day1 }, bought.Select(b => b.purchasedDatetime));
            Assert.Equal(1, buyCounts.Select(otherUser).Single().count);

            // The third argument is stored as count, and a new row's accumulateCount equals it:
            // product 2 inserted with 4 reads 4, and other's row inserted with 5 reads 5.
            rePurchases.Insert(hero, 1, 3, Day1);
            rePurchases.Insert(hero, 2, 4, Day1);
            rePurchases.Insert(other, 1, 5, Day1);
            // This sets count 1 and accumulateCount 4 on product 1 and leaves product 2 at count
            // 4.
            rePurchases.Update(hero, 1, 1, 4UL, Day2);
            var again = rePurchases.Select(hero).OrderBy(r => r.productCode).ToList();
            Assert.Equal(new[] { 1, 4 }, again.Select(r => r.count));
            Assert.Equal(new[] { 4UL, 4UL }, again.Select(r => r.accumulateCount));
            Assert.Equal(new[] { Day2, Day1 }, again.Select(r => r.updateDatetime));
            Assert.Equal(5UL, rePurchases.Select(other).Single().accumulateCount);

            monthlies.Insert(user, 1, 30, Day1);
            monthlies.Insert(user, 2, 30, Day1);
            monthlies.Insert(otherUser, 1, 30, Day1);
            // Only user's product 1 drops from 30 to 29 and takes Day2.
            monthlies.Update(user, 1, 29, Day2);
            Assert.Equal(new sbyte[] { 29, 30 }, monthlies.Select(user).OrderBy(m => m.productCode).Select(m => m.remainCount));
            Assert.Equal(Day2, monthlies.Select(user, 1).updateDatetime);
            Assert.Equal(30, monthlies.Select(otherUser, 1).remainCount);
            // otherUser never got product 2, so the keyed lookup returns null.
            Assert.Null(monthlies.Select(otherUser, 2));
        }

        [Fact]
        public void DeletingOneOwnersCountsLeavesAnothers()
        {
            var user = TestDatabase.NewId();
            var otherUser = TestDatabase.NewId();
            var hero = TestDatabase.NewId();
            var other = TestDatabase.NewId();
            buyCounts.Insert(user, hero, 1, 1, Day1);
            buyCounts.Insert(otherUser, other, 1, 1, Day1);
            rePurchases.Insert(hero, 1, 1, Day1);
            rePurchases.Insert(hero, 2, 1, Day1);
            rePurchases.Insert(other, 1, 1, Day1);
            monthlies.Insert(user, 1, 30, Day1);
            monthlies.Insert(otherUser, 1, 30, Day1);

            // Removes the character's repurchase counts, not its shop buy counts.
            rePurchases.Delete(hero);
            Assert.Empty(rePurchases.Select(hero));
            Assert.Single(rePurchases.Select(other));
            // user's buy count for hero survives the deletion of hero's repurchase counts.
            Assert.Single(buyCounts.Select(user));

            // The deletion is by user id, removing user's row and leaving otherUser's.
            buyCounts.Delete(user);
            Assert.Empty(buyCounts.Select(user));
            Assert.Single(buyCounts.Select(otherUser));

            monthlies.Delete(user);
            // Deleting monthly products works the same way, by user.
            Assert.Empty(monthlies.Select(user));
            Assert.Single(monthlies.Select(otherUser));
        }
    }
}
