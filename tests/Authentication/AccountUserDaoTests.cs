/*
 * Checks AccountUserDao against the test database: creating, finding, logging in, changing and
 * deleting accounts, plus the nickname duplicate check. Serial codes and authentication numbers
 * come from TestDatabase.NewId, so rows of other runs never match.
 */
using System;
using PelveBex.EvilOfDarkness.Database.Authentication;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Authentication
{
    public class AccountUserDaoTests
    {
        private readonly AccountUserDao users = TestDatabase.Dao.Authentication.accountUserDao;

        [Fact]
        public void AccountUsersAreCreatedFoundLoggedInChangedAndDeleted()
        {
            var id = TestDatabase.NewId();
            ulong numberA = TestDatabase.NewId(), numberB = TestDatabase.NewId();
            var a = users.CreateAccountUser(0, $"A{id}", numberA, 10, 20);
            var b = users.CreateAccountUser(0, $"B{id}", numberB, 11, 21);
            // Each account gets its own user id from the database.
            Assert.NotEqual(a.userId, b.userId);

            Assert.True(users.ExistSerialCode($"B{id}"));
            Assert.False(users.ExistSerialCode($"C{id}"));
            Assert.True(users.ExistAuthenticationNumber(numberA));
            Assert.False(users.ExistAuthenticationNumber(TestDatabase.NewId()));
            var found = users.SelectFromUserId(b.userId);
            // A new account's nickname is "[empty]" plus its serial code, and the last two
            // creation arguments come back as the version fields.
            Assert.Equal(($"B{id}", numberB, $"[empty]B{id}", 11u, 21u), (found.serialCode, found.authenticationNumber, found.nickname, found.applicationVersion, found.gameDataVersion));
            Assert.Equal(a.userId, users.SelectFromSerialCode($"A{id}").userId);
            Assert.Equal(b.userId, users.SelectFromAuthenticationNumber(numberB).userId);

            // A login by input replaces the number; a login by number needs the user's current one.
            var login = new DateTime(2026, 3, 4, 5, 6, 7);
            var newNumberA = TestDatabase.NewId();
            users.UpdateAccountUserByInput(a.userId, newNumberA, 1, "phoneA", "osA", login);
            users.UpdateAccountUserByAuthNumber(b.userId, numberB, 2, "phoneB", "osB", login.AddHours(1));
            // newNumberA is not b's current number, so the assertions below expect this call to
            // change nothing: b still shows the login of one hour later.
            users.UpdateAccountUserByAuthNumber(b.userId, newNumberA, 3, "stale", "stale", login.AddHours(2));
            var rowA = users.SelectFromUserId(a.userId);
            var rowB = users.SelectFromUserId(b.userId);
            Assert.Equal((newNumberA, (sbyte)1, "phoneA", "osA", login), (rowA.authenticationNumber, rowA.platformType, rowA.deviceModel, rowA.deviceOs, rowA.lastLoginDatetime));
            Assert.Equal((numberB, (sbyte)2, "phoneB", "osB", login.AddHours(1)), (rowB.authenticationNumber, rowB.platformType, rowB.deviceModel, rowB.deviceOs, rowB.lastLoginDatetime));

            var newNumberB = TestDatabase.NewId();
            users.UpdateAuthenticationNumber(b.userId, newNumberB);
            Assert.Equal(b.userId, users.SelectFromAuthenticationNumber(newNumberB).userId);
            // The replaced number no longer finds any account.
            Assert.Null(users.SelectFromAuthenticationNumber(numberB));
            users.UpdateState(a.userId, 2);
            users.UpdateNickname(a.userId, $"nickA{id}");
            users.ChangeNickname(b.userId, $"nickB{id}");
            Assert.Equal(((sbyte)2, $"nickA{id}"), (users.SelectFromUserId(a.userId).state, users.SelectFromUserId(a.userId).nickname));
            // ChangeNickname leaves b's state at 0; only UpdateState changed a's.
            Assert.Equal(((sbyte)0, $"nickB{id}"), (users.SelectFromUserId(b.userId).state, users.SelectFromUserId(b.userId).nickname));

            users.DeleteAccountUser(a.userId);
            // Deleting keeps the row but renames it "[deleted]" plus the user id; b is untouched.
            Assert.Equal($"[deleted]{a.userId}", users.SelectFromUserId(a.userId).nickname);
            Assert.Equal($"nickB{id}", users.SelectFromUserId(b.userId).nickname);
        }

        [Fact]
        public void DuplicateNicknameIsReported()
        {
            var id = TestDatabase.NewId();
            var user = users.CreateAccountUser(0, $"D{id}", TestDatabase.NewId(), 1, 1);
            users.UpdateNickname(user.userId, $"taken{id}");

            // The check matches the nickname exactly; a different one is free.
            Assert.True(users.IsDuplicateNickname($"taken{id}"));
            Assert.False(users.IsDuplicateNickname($"free{id}"));
        }
    }
}
