/*
 * Checks ToolDao, the staff lookups and sanctions, on accounts made through AccountUserDao. Each
 * test sets a sanction state and end time on some users and asserts that the others keep state 0.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Database.Authentication;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Authentication
{
    public class ToolDaoTests
    {
        private readonly AccountUserDao users = TestDatabase.Dao.Authentication.accountUserDao;
        private readonly ToolDao tool = TestDatabase.Dao.Authentication.toolDao;
        /// <summary>
        /// A fixed end time, so the value read back can be compared exactly.
        /// </summary>
        private static readonly DateTime End = new DateTime(2027, 1, 2, 3, 4, 5);

        [Fact]
        public void StaffFindUsersAndSanctionOneByNickname()
        {
            var id = TestDatabase.NewId();
            var a = users.CreateAccountUser(0, $"TA{id}", TestDatabase.NewId(), 1, 1);
            var b = users.CreateAccountUser(0, $"TB{id}", TestDatabase.NewId(), 1, 1);

            var found = tool.GetFromUserId(b.userId);
            Assert.Equal((b.userId, $"TB{id}"), (found.userId, found.serialCode));
            // The lookup by user id leaves nickname unset.
            Assert.Null(found.nickname);
            Assert.Equal($"[empty]TA{id}", tool.GetNicknameFromSerialCode($"TA{id}").nickname);

            // Sanctions by nickname, here the "[empty]" default of account a.
            tool.UpdateSanctions($"[empty]TA{id}", 3, End);
            var sanctioned = tool.GetFromUserId(a.userId);
            Assert.Equal(((sbyte)3, End), (sanctioned.state, sanctioned.sanctionsEndDatetime));
            Assert.Equal((sbyte)0, tool.GetFromUserId(b.userId).state);
        }

        [Fact]
        public void SanctionOnAListTouchesOnlyTheListedUsers()
        {
            var id = TestDatabase.NewId();
            var a = users.CreateAccountUser(0, $"LA{id}", TestDatabase.NewId(), 1, 1);
            var b = users.CreateAccountUser(0, $"LB{id}", TestDatabase.NewId(), 1, 1);
            var c = users.CreateAccountUser(0, $"LC{id}", TestDatabase.NewId(), 1, 1);

            // Only the listed ids change: b stays at state 0.
            tool.UpdateSanctions(new List<ulong> { a.userId, c.userId }, 4, End);

            Assert.Equal(((sbyte)4, End), (tool.GetFromUserId(a.userId).state, tool.GetFromUserId(a.userId).sanctionsEndDatetime));
            Assert.Equal(((sbyte)4, End), (tool.GetFromUserId(c.userId).state, tool.GetFromUserId(c.userId).sanctionsEndDatetime));
            Assert.Equal((sbyte)0, tool.GetFromUserId(b.userId).state);
        }
    }
}
