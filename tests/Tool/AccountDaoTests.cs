/*
 * Takes staff accounts through AccountDao: two inserts with distinct ids, existence checks by
 * email, login-style reads by email and password, an access-right change and a delete. After each
 * change, the test checks that only the targeted account changed. Emails carry a fresh id, so no
 * older row can match.
 */
using PelveBex.EvilOfDarkness.Database.Tool;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Tool
{
    public class AccountDaoTests
    {
        private readonly AccountDao accounts = TestDatabase.Dao.Tool.accountDao;

        [Fact]
        public void StaffAccountsAreAddedFoundChangedAndDeleted()
        {
            var id = TestDatabase.NewId();
            var first = $"first{id}@staff";
            var second = $"second{id}@staff";
            var firstId = accounts.Insert(first, "pw1", "First", "Company", "Ops", "010", "read");
            var secondId = accounts.Insert(second, "pw2", "Second", "Company", "Dev", "011", "read");
            Assert.NotEqual(firstId, secondId);

            Assert.True(accounts.SelectExist(first));
            Assert.False(accounts.SelectExist($"nobody{id}@staff"));

            // The read by email and password finds the account but leaves its password field null.
            var found = accounts.Select(second, "pw2");
            Assert.Equal(secondId, found.userId);
            Assert.Equal("Dev", found.department);
            Assert.Null(found.password);
            // A wrong password for a known email reads as null.
            Assert.Null(accounts.Select(second, "pw1"));

            // Update changes only the access right: the department stays "Ops" and the other
            // account keeps "read".
            accounts.Update(firstId, "admin");
            Assert.Equal("admin", accounts.Select(first, "pw1").accessRight);
            Assert.Equal("Ops", accounts.Select(first, "pw1").department);
            Assert.Equal("read", accounts.Select(second, "pw2").accessRight);

            // Deleting one account by id leaves the other in place.
            accounts.Delete(firstId);
            Assert.False(accounts.SelectExist(first));
            Assert.True(accounts.SelectExist(second));
        }
    }
}
