/*
 * Tests the campaign DAO of the global database. Two campaigns are inserted, then read back both
 * through the full listing and by key, and one of them is deleted by an administrator.
 */
using System;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Global;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Global
{
    public class IgaworksCouponTests
    {
        private readonly DaoTableIgaworksCoupon campaigns = TestDatabase.Dao.Global.igaworksCouponDao;
        private static readonly DateTime Since = new DateTime(2025, 6, 7, 8, 9, 10);

        [Fact]
        public void CampaignsAreInsertedListedReadAndDeletedByAnAdministrator()
        {
            var id = TestDatabase.NewId();
            // Both keys end in a fresh id, so the listing of all campaigns can be filtered down to
            // this test's rows.
            string first = $"a{id}", second = $"b{id}";
            // The arguments are the key and a date, then five (reward, count, lotto flag) groups,
            // then a disposer and a reason; the reads below check groups one, two and five.
            campaigns.Insert(first, Since, 1, 10, true, 2, 20, false, 3, 30, false, 4, 40, false, 5, 50, true, "gm1", "launch");
            campaigns.Insert(second, Since.AddDays(1), 6, 60, false, 0, 0, false, 0, 0, false, 0, 0, false, 0, 0, false, "gm2", "promo");

            var listed = campaigns.Select().Where(c => c.campaignKey.EndsWith(id.ToString())).OrderBy(c => c.campaignKey).ToList();
            Assert.Equal(new[] { first, second }, listed.Select(c => c.campaignKey));
            Assert.Equal((Since.AddDays(1), 6, 60, false, "gm2", "promo"),
                (listed[1].validNicknameCreationDate, listed[1].reward1, listed[1].count1, listed[1].isDelete, listed[1].disposer, listed[1].reasonText));

            var read = campaigns.Select(first);
            Assert.Equal((Since, 1, 10, true, false, 5, 50, true), (read.validNicknameCreationDate, read.reward1, read.count1, read.isLotto1, read.isLotto2, read.reward5, read.count5, read.isLotto5));
            Assert.Equal(6, campaigns.Select(second).reward1);

            campaigns.Delete(first, "admin");
            // Delete is soft: a read by key returns null, yet the row stays in the full listing.
            Assert.Null(campaigns.Select(first));
            Assert.NotNull(campaigns.Select(second));
            listed = campaigns.Select().Where(c => c.campaignKey.EndsWith(id.ToString())).OrderBy(c => c.campaignKey).ToList();
            Assert.Equal((true, "admin"), (listed[0].isDelete, listed[0].deletedAdministrator));
            // The campaign that was not deleted reads back with an empty administrator string, not
            // null.
            Assert.Equal((false, ""), (listed[1].isDelete, listed[1].deletedAdministrator));
        }
    }
}
