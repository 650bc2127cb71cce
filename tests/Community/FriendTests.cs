/*
 * Checks the friend table, whose rows are keyed by a user and a friend and carry a trophy send
 * time. Three rows span two users who share the friend `first`, so every count, update and delete
 * is checked for leaving the other user's rows alone.
 */
using System;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Community;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Community
{
    public class FriendTests
    {
        private readonly FriendDao friends = TestDatabase.Dao.Community.friendDao;

        [Fact]
        public void FriendsAreCountedListedAddedUpdatedAndDeleted()
        {
            ulong user = TestDatabase.NewId(), other = TestDatabase.NewId();
            ulong first = TestDatabase.NewId(), second = TestDatabase.NewId();
            var day = new DateTime(2026, 1, 2, 3, 4, 5);
            friends.Insert(user, first, day);
            friends.Insert(user, second, day.AddDays(1));
            friends.Insert(other, first, day.AddDays(2));
            Assert.Equal(2, friends.Count(user));

            // Only the (user, first) pair gets the new time; second and other's row for the same
            // friend keep theirs.
            friends.Update(user, first, day.AddDays(9));
            var rows = friends.Select(user).ToDictionary(r => r.friendUserId, r => r.trophySendDatetime);
            Assert.Equal(2, rows.Count);
            Assert.Equal(day.AddDays(9), rows[first]);
            Assert.Equal(day.AddDays(1), rows[second]);
            Assert.Equal(day.AddDays(2), Assert.Single(friends.Select(other)).trophySendDatetime);

            // Removes just one pair; other's row with `first` survives, as the count of 1 shows.
            friends.Delete(user, first);
            Assert.Equal(second, Assert.Single(friends.Select(user)).friendUserId);
            Assert.Equal(1, friends.Count(other));
        }
    }
}
