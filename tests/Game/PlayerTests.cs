/*
 * Exercises the player store against a live test database. One long test inserts two players and
 * reads them back by id, nickname, authentication number, Facebook id and bulk lists. It then
 * applies every single-field update to one player and checks all of the values in a final read,
 * checks that the other player was left alone, and checks that deletion keeps the row under a
 * replaced nickname. Smaller tests cover empty bulk reads, the guardian-level band and failed
 * authentication.
 */
using System;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class PlayerTests
    {
        private readonly PlayerDao players = TestDatabase.Dao.Game.playerDao;
        private static readonly DateTime Day = new DateTime(2030, 1, 2, 3, 4, 5);

        /// <summary>
        /// Inserts a player whose nickname, authentication number and Facebook id come from its id;
        /// the authentication number is above every id, so it never meets a signed-out player's number.
        /// </summary>
        internal static TablePlayer AddPlayer(ulong userId, int guardianLevel)
        {
            // The nickname "p"+id, the Facebook id "fb"+id and friendshipPoint 30, all read back
            // later, come from this constructor call.
            var player = new TablePlayer(userId, userId + 10000000000, "p" + userId, 1, 0, 0, guardianLevel, 100, 1, 10, 20, 30, 0, 0, 5,
                Day, 0, false, 0, Day, 0, 0, 0, 0, false, Day, Day, "fb" + userId, Day);
            TestDatabase.Dao.Game.playerDao.Insert(player);
            return player;
        }

        private static ulong[] Ids(System.Collections.Generic.IEnumerable<TablePlayer> rows)
        {
            return rows.Select(p => p.userId).OrderBy(id => id).ToArray();
        }

        [Fact]
        public void PlayersAreInsertedFoundUpdatedAndDeleted()
        {
            ulong a = TestDatabase.NewId(), b = TestDatabase.NewId();
            var pa = AddPlayer(a, (int)a);
            // Both players share guardian level (int)a, so the friend recommendation below, asked
            // for that level, can find b.
            var pb = AddPlayer(b, (int)a);

            Assert.Equal(pa.nickname, players.GetPlayer(a).nickname);
            Assert.Equal(b, players.GetPlayer(pb.nickname).userId);
            Assert.Equal(b, players.GetFromAuthNumber(pb.authenticationNumber).userId);
            Assert.Equal(pa.nickname, players.GetPlayerForLogin(a).nickname);
            Assert.Equal(b, players.SearchUserByNickname(pb.nickname).userId);
            Assert.Null(players.SearchUserByNickname("none" + a));
            // GetBulk matches by nickname and returns both players; Ids then sorts them by user
            // id.
            Assert.Equal(new[] { a, b }, Ids(players.GetBulk(new[] { pa.nickname, pb.nickname })));
            Assert.Equal(new[] { b }, Ids(players.GetBulkCompact(new[] { pb.nickname })));
            // Only the nickname column is requested, and the single returned row must carry it.
            Assert.Equal(pa.nickname, players.SelectBulk(new[] { pa.nickname }, new[] { "nickname" }).Single().nickname);
            Assert.Equal(new[] { a, b }, Ids(players.SearchUserByFacebookIds(new[] { "fb" + a, "fb" + b })));
            Assert.Contains(a, Ids(players.GetAllUserIds()));
            Assert.True(players.IsPlayerAuthentication(a, pa.authenticationNumber));
            // The one-argument form checks the number alone, without a user id.
            Assert.True(players.IsPlayerAuthentication(pb.authenticationNumber));

            // The recommendation starts at a random user id, so a few tries may be needed to reach b.
            var friends = Enumerable.Range(0, 20).Select(_ => players.GetRecommandFriends(new[] { a }, (int)a, 0))
                .FirstOrDefault(rows => rows.Count > 0);
            // a is in the list passed to the recommendation and b comes back alone, so the users
            // listed there are left out of the result.
            Assert.Equal(new[] { b }, Ids(friends));

            // An offset different from AddPlayer's keeps this number apart from any player's
            // initial authentication number.
            ulong auth = TestDatabase.NewId() + 20000000000;
            players.UpdatePlayerForInputLogin(a, auth, Day.AddDays(1));
            players.UpdatePlayerForAuthLogin(a, auth, Day.AddDays(2));
            // The final read expects auth+1 and the second login's date, so each later call here
            // overrides what the earlier ones wrote.
            players.UpdateAuthenticationNumber(a, auth + 1);
            players.UpdateNickname(a, "n" + a, true);
            players.UpdateNoticeState(a, 9);
            players.UpdateGuardianStoneUpgradeCount(a, 3);
            // The upgrade-count call writes the guardianStoneEnhancePoint column, as read here;
            // the next call then sets it to 4.
            Assert.Equal(3, players.GetPlayer(a).guardianStoneEnhancePoint);
            players.UpdateGuardianStoneEnhancePoint(a, 4);
            players.UpdateGuardianExperience(a, 77, 7700);
            players.UpdateFriendshipPoint(a, 31);
            players.UpdateGuildCoin(a, 32);
            players.UpdateMileage(a, 33, 34);
            players.UpdateCurrentBoughtPremiumPackage(a, 35);
            players.UpdateDeletableFriendCount(a, 6);
            players.UpdateLastPlayedCharacter(a, 36);
            players.UpdateMoneyGameCash(a, 37, 38);
            // Only b's guild is set here; a's joinedGuildId comes from UpdateGuildInfo and reads
            // back as 40.
            players.UpdateGuildId(b, 39);
            players.UpdateGuildInfo(a, 40, Day.AddDays(3), Day.AddDays(4));
            players.UpdateGuildAttendance(a, Day.AddDays(5));
            players.UpdateRepresentativeCharacter(a, Day.AddDays(6), 41);
            players.UpdateCompleteTutorial(a, true);
            players.UpdateRelatedFacebookAccount(a, "fbnew" + a);

            // The player is now found by the nickname set through UpdateNickname.
            var got = players.GetPlayer("n" + a);
            Assert.Equal((a, auth + 1, Day.AddDays(2), true, 9u, (sbyte)4, 77, 7700L), (got.userId, got.authenticationNumber,
                got.lastAccessedDatetime, got.enableToChangeNickname, got.noticeState, got.guardianStoneEnhancePoint, got.guardianLevel, got.guardianExperience));
            Assert.Equal((31, 32, 33, 34ul, 35, (sbyte)6, 36ul, 37, 38), (got.friendshipPoint, got.guildCoin, got.mileage,
                got.cumulativeMileage, got.currentBoughtPremiumPackage, got.deletableFriendCount, got.lastPlayedCharacter,
                got.moneyGamecashByPurchase, got.moneyGamecashByBonus));
            Assert.Equal((40ul, Day.AddDays(3), Day.AddDays(5), 41ul, Day.AddDays(6), true, "fbnew" + a), (got.joinedGuildId,
                got.enableToGuildActivityDatetime, got.guildAttendanceDatetime, got.representativeCharacter,
                got.enableToChangeRepresentativeCharacterDatetime, got.isCompletedTutorial, got.relatedAccountFacebook));
            Assert.Equal(35, players.RefreshPurchaseData(a).currentBoughtPremiumPackage);

            var other = players.GetPlayer(b);
            // b keeps the nickname, authentication number, guardian level and friendshipPoint it
            // got from AddPlayer; only its guild id 39 has been set.
            Assert.Equal((pb.nickname, pb.authenticationNumber, 39ul, (int)a, 30), (other.nickname, other.authenticationNumber,
                other.joinedGuildId, other.guardianLevel, other.friendshipPoint));

            // ResetGuildId takes no user, and afterwards both a's and b's guild ids read 0.
            players.ResetGuildId();
            Assert.Equal(0ul, players.GetPlayer(a).joinedGuildId);
            Assert.Equal(0ul, players.GetPlayer(b).joinedGuildId);

            players.Delete(a, "n" + a);
            // Deletion keeps the row: the nickname becomes "[deleted]" followed by the user id and
            // the Facebook link is emptied, while b is untouched.
            Assert.Equal("[deleted]" + a, players.GetPlayer(a).nickname);
            Assert.Equal(string.Empty, players.GetPlayer(a).relatedAccountFacebook);
            Assert.Equal(pb.nickname, players.GetPlayer(b).nickname);
        }

        [Fact]
        public void BulkReadOfNoNicknamesIsNull()
        {
            // Both an empty array and null give null rather than an empty list.
            Assert.Null(players.GetBulk(new string[0]));
            Assert.Null(players.GetBulk(null));
        }

        [Fact]
        public void GuardianLevelRangeIsInclusiveAndItsCountLimitsTheRows()
        {
            var ids = Enumerable.Range(0, 4).Select(_ => TestDatabase.NewId()).ToArray();
            // The players' guardian levels run from low to low+3, one per fresh id.
            int low = (int)ids[0];
            for (int i = 0; i < ids.Length; i++)
                AddPlayer(ids[i], low + i);

            // The expected ids are in the order they were drawn, while Ids sorts its result, so
            // this assumes NewId hands out ascending values. The band includes both ends and
            // excludes the player at low+3.
            Assert.Equal(ids.Take(3).ToArray(), Ids(players.GetBetweenGuardianLevel(low, low + 2)));
            var limited = players.GetBetweenGuardianLevel(low, low + 2, 2);
            // The count caps the result at two of the three matches; which two is not fixed, so
            // only their levels are checked.
            Assert.Equal(2, limited.Count);
            Assert.All(limited, p => Assert.InRange(p.guardianLevel, low, low + 2));
        }

        [Fact]
        public void AuthenticationFailsForAWrongNumber()
        {
            ulong a = TestDatabase.NewId(), b = TestDatabase.NewId();
            var pa = AddPlayer(a, 1);
            var pb = AddPlayer(b, 1);

            Assert.True(players.IsPlayerAuthentication(b, pb.authenticationNumber));
            // pa's number is a valid one, but it does not match b.
            Assert.False(players.IsPlayerAuthentication(b, pa.authenticationNumber));
            // The offset places this number away from any number that AddPlayer assigns.
            Assert.False(players.IsPlayerAuthentication(TestDatabase.NewId() + 30000000000));
        }
    }
}
