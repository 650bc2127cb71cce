/*
 * Checks the community coupon DAOs: serial coupons with a count by prefix and a log of their use,
 * the staging table that finds serials already issued, and keyword coupons with their use log.
 * Every serial and keyword carries a TestDatabase.NewId value, so rows of other runs never match.
 */
using System;
using PelveBex.EvilOfDarkness.Database.Community;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Community
{
    public class CouponTests
    {
        private readonly CommunityConnector community = TestDatabase.Dao.Community;
        private static readonly DateTime Expiry = new DateTime(2030, 1, 2, 3, 4, 5);

        [Fact]
        public void SerialCouponsAreInsertedReadCountedDeletedAndTheirUseLogged()
        {
            var id = TestDatabase.NewId();
            // Two prefixes, so the counts and DeleteAll below show that one group is kept apart
            // from the other.
            string group = $"G{id}-", other = $"H{id}-";
            // After the serials come five reward and count pairs, then the expiry; read.reward3 ==
            // 3 and read.count3 == 30 show the order.
            community.couponDao.Insert(new[] { group + "A", group + "B", group + "C" }, 1, 10, 2, 20, 3, 30, 4, 40, 5, 50, Expiry);
            community.couponDao.Insert(new[] { other + "A" }, 9, 90, 0, 0, 0, 0, 0, 0, 0, 0, Expiry);

            var read = community.couponDao.Select(group + "B");
            Assert.Equal((1, 10, 3, 30, 5, 50), (read.reward1, read.count1, read.reward3, read.count3, read.reward5, read.count5));
            Assert.Equal(Expiry, read.expirationDate);
            Assert.Equal(9, community.couponDao.Select(other + "A").reward1);
            Assert.Null(community.couponDao.Select(group + "Z"));
            // Count counts the serials that start with the prefix: 3 in group, 1 in other.
            Assert.Equal(3, community.couponDao.Count(group));
            Assert.Equal(1, community.couponDao.Count(other));

            community.couponDao.Delete(group + "A");
            Assert.Null(community.couponDao.Select(group + "A"));
            Assert.Equal(2, community.couponDao.Count(group));
            // DeleteAll removes the whole group and leaves other at 1.
            community.couponDao.DeleteAll(group);
            Assert.Equal(0, community.couponDao.Count(group));
            Assert.Equal(1, community.couponDao.Count(other));

            // A use is logged by group, user id and serial; Select by group and id returns the
            // serial, or null where that user has no use in that group.
            community.couponLogDao.Insert(group, id, group + "B", DateTime.Now);
            community.couponLogDao.Insert(group, id + 1, group + "C", DateTime.Now);
            community.couponLogDao.Insert(other, id, other + "A", DateTime.Now);
            Assert.Equal(group + "C", community.couponLogDao.Select(group, id + 1).serialNumber);
            Assert.Equal(other + "A", community.couponLogDao.Select(other, id).serialNumber);
            Assert.Null(community.couponLogDao.Select(other, id + 1));
        }

        [Fact]
        public void IsSameCouponsFindsAStagedSerialThatIsAlreadyACoupon()
        {
            var id = TestDatabase.NewId();
            community.couponDao.Insert(new[] { $"S{id}-A", $"S{id}-B" }, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, Expiry);

            // Truncating first empties whatever a previous run left staged.
            community.couponDao.TruncateTemp();
            community.couponDao.InsertTemp(new[] { $"S{id}-C", $"S{id}-D" });
            // No staged serial matches an issued coupon yet.
            Assert.False(community.couponDao.IsSameCoupons());
            // B was issued above, so staging it makes IsSameCoupons true.
            community.couponDao.InsertTemp(new[] { $"S{id}-B" });
            Assert.True(community.couponDao.IsSameCoupons());
            community.couponDao.TruncateTemp();
            Assert.False(community.couponDao.IsSameCoupons());
        }

        [Fact]
        public void KeywordCouponsAreInsertedReadDeletedAndTheirUseLogged()
        {
            var id = TestDatabase.NewId();
            string first = $"first{id}", second = $"second{id}";
            // A keyword coupon takes the keyword, the same five reward and count pairs and the
            // expiry.
            community.keywordCouponDao.Insert(first, 1, 10, 2, 20, 3, 30, 4, 40, 5, 50, Expiry);
            community.keywordCouponDao.Insert(second, 6, 60, 0, 0, 0, 0, 0, 0, 0, 0, Expiry);

            var read = community.keywordCouponDao.Select(first);
            Assert.Equal((1, 10, 4, 40, 5, 50), (read.reward1, read.count1, read.reward4, read.count4, read.reward5, read.count5));
            Assert.Equal(Expiry, read.expirationDate);
            Assert.Equal(60, community.keywordCouponDao.Select(second).count1);

            community.keywordCouponDao.Delete(first);
            Assert.Null(community.keywordCouponDao.Select(first));
            Assert.NotNull(community.keywordCouponDao.Select(second));

            // The used check is keyed by keyword and user id together: second used by id is true,
            // second by id + 1 and first by id stay false.
            Assert.False(community.keywordCouponLogDao.IsUsedKeywordCoupon(second, id));
            community.keywordCouponLogDao.Insert(second, id, DateTime.Now);
            community.keywordCouponLogDao.Insert(first, id + 1, DateTime.Now);
            Assert.True(community.keywordCouponLogDao.IsUsedKeywordCoupon(second, id));
            Assert.False(community.keywordCouponLogDao.IsUsedKeywordCoupon(second, id + 1));
            Assert.False(community.keywordCouponLogDao.IsUsedKeywordCoupon(first, id));
        }
    }
}
