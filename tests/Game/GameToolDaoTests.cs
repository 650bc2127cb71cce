/*
 * Checks the staff tool access against the game database. Players and characters are created
 * through the player test helpers, and game data is written through the other game access classes
 * or a raw insert. Each tool read must return only the rows of the user or character asked for.
 * The shared Day timestamp fills the stage record's date columns and the posts. The sign-out calls
 * are checked through the authentication number, which the assertions expect to equal the user id
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class GameToolDaoTests
    {
        private readonly ToolDao tool = TestDatabase.Dao.Game.toolDao;
        private readonly GameDao game = TestDatabase.Dao.Game;
        private static readonly DateTime Day = new DateTime(2030, 1, 2, 3, 4, 5);

        /// <summary>
        /// Builds a stage record with the given act and stage and puts Day in every date column set
        /// here; the test inserts it directly through the connector.
        /// </summary>
        private static TableStageRecord StageRecord(ulong characterId, sbyte act, sbyte stage)
        {
            return new TableStageRecord
            {
                characterId = characterId, normalFarPlayedActNumber = act, normalFarPlayedStageNumberInAct = stage,
                callFriendCountResetDatetime = Day, riftResetDatetime = Day, weeklyResetDatetime = Day, guardianRaidResetDatetime = Day,
                arenaAsyncStartDatetime = Day, arenaAsyncResetDatetime = Day, updateDatetime = Day,
            };
        }

        [Fact]
        public void StaffReadAUsersDataSendPostsAndSignUsersOut()
        {
            ulong a = TestDatabase.NewId(), b = TestDatabase.NewId();
            var pa = PlayerTests.AddPlayer(a, 3);
            var pb = PlayerTests.AddPlayer(b, 4);
            ulong a1 = PlayerCharacterTests.AddCharacter(a, 1, 10), a2 = PlayerCharacterTests.AddCharacter(a, 2, 20);
            PlayerCharacterTests.AddCharacter(b, 1, 30);

            // The nickname comes from the player the helper returned, so the search finds exactly
            // the row that was created.
            Assert.Equal((a, 3), (tool.SearchUserByNickname(pa.nickname).userId, tool.SearchUserByNickname(pa.nickname).guardianLevel));
            Assert.Equal(new[] { a, b }, tool.SearchUserByNicknames(new[] { pa.nickname, pb.nickname }).Select(p => p.userId).OrderBy(id => id));
            Assert.Equal(new[] { (a1, 10), (a2, 20) }, tool.GetPlayerCharacters(a).Select(c => (c.characterId, c.level)).OrderBy(c => c));

            game.skillDao.Insert(a1, 101, 1);
            game.skillDao.Insert(a1, 102, 2);
            game.skillDao.Insert(a2, 103, 3);
            Assert.Equal(new[] { (101, 1), (102, 2) }, tool.GetSkills(a1).Select(s => (s.skillCode, s.enhanceLevel)).OrderBy(s => s));

            game.equipmentItemDao.Insert(a1, 201, 5, "{}", "{}", 0, 0);
            game.equipmentItemDao.Insert(a2, 202, 6, "{}", "{}", 0, 0);
            // Single also asserts that the other character's item stays out of the result.
            Assert.Equal((201, 5), tool.GetEquipmentItems(a1).Select(e => (e.itemCode, e.enhanceLevel)).Single());

            var stages = TestDatabase.Connector("eod_game");
            stages.Insert(StageRecord(a1, 3, 4));
            stages.Insert(StageRecord(a2, 5, 6));
            var stage = tool.GetStageRecord(a1);
            Assert.Equal(((sbyte)3, (sbyte)4), (stage.normalFarPlayedActNumber, stage.normalFarPlayedStageNumberInAct));

            game.guardianStoneDao.Insert(a1, 301, eItemState.ACTIVE, 7);
            game.guardianStoneDao.Insert(a2, 302, eItemState.ACTIVE, 8);
            Assert.Equal((301, 7), tool.GetGuardianStones(a1).Select(g => (g.guardianStoneCode, g.enhanceLevel)).Single());

            game.servantDao.Insert(a1, 401, 2, 3, 40);
            game.servantDao.Insert(a2, 402, 3, 4, 50);
            Assert.Equal((401, (sbyte)2, 3, 40L), tool.GetServants(a1).Select(s => (s.servantCode, s.grade, s.level, s.experience)).Single());

            game.worthDao.Insert(a1, 501, 50);
            game.worthDao.Insert(a2, 502, 60);
            Assert.Equal((501, 50), tool.GetWorthes(a1).Select(w => (w.worthCode, w.amount)).Single());

            // Two posts go to user a, one to character a1 and one with character 0 dated a day
            // later; the post for b must not show up in a's list.
            tool.SendPost(new List<TablePost>
            {
                new TablePost(0, a, a1, 9, 601, 0, 1, 0, Day),
                new TablePost(0, a, 0, 9, 602, 0, 2, 0, Day.AddDays(1)),
                new TablePost(0, b, 0, 9, 603, 0, 3, 0, Day),
            });
            // The expected order puts 602 first. That post is both the later insert and the later
            // date, so either way of ordering would yield this result.
            Assert.Equal(new[] { (602, 0ul), (601, a1) }, tool.GetPosts(a).Select(p => (p.textKey, p.receiverCharacterId)));

            // After the sign-out, each listed user's authentication number equals its user id.
            tool.UpdateUsersOut(new[] { a, b });
            Assert.Equal((a, b), (game.playerDao.GetPlayer(a).authenticationNumber, game.playerDao.GetPlayer(b).authenticationNumber));

            // Restoring a's number first shows that signing out all users resets it again.
            game.playerDao.UpdateAuthenticationNumber(a, pa.authenticationNumber);
            tool.UpdateAllUserOut();
            Assert.Equal(a, game.playerDao.GetPlayer(a).authenticationNumber);
        }

        [Fact]
        public void SigningOneUserOutLeavesTheOthers()
        {
            ulong a = TestDatabase.NewId(), b = TestDatabase.NewId();
            PlayerTests.AddPlayer(a, 1);
            var pb = PlayerTests.AddPlayer(b, 1);

            // Signing out a leaves b's authentication number as the helper created it.
            tool.UpdateUserOut(a);
            Assert.Equal(a, game.playerDao.GetPlayer(a).authenticationNumber);
            Assert.Equal(pb.authenticationNumber, game.playerDao.GetPlayer(b).authenticationNumber);
        }
    }
}
