/*
 * Exercises the player-character store against a live test database. Each test inserts owners
 * through PlayerTests.AddPlayer and characters through AddCharacter, then reads them back by id,
 * by owner, by class, by id list and by level band. Levels are taken from freshly issued ids so
 * that each level query matches only the characters inserted here. Ids sorts the returned ids, so
 * the assertions do not depend on the order in which rows come back.
 */
using System;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class PlayerCharacterTests
    {
        private readonly PlayerCharacterDao characters = TestDatabase.Dao.Game.playerCharacterDao;
        private static readonly DateTime Day = new DateTime(2030, 1, 2, 3, 4, 5);

        /// <summary>
        /// Every stat is fixed except owner, class and level, and the method returns the id the
        /// insert reports. The values read back at the end of the first test, such as title "t",
        /// noticeState 1 and moneyGameplay 100, come from this constructor call.
        /// </summary>
        internal static ulong AddCharacter(ulong ownerUserId, sbyte classType, int level)
        {
            var character = new TablePlayerCharacter(0, ownerUserId, classType, 1, "t", 0, level, 10, 100, 5, Day, 2, 3, 4, 0, 1, 0, 0, Day, Day);
            return TestDatabase.Dao.Game.playerCharacterDao.Insert(character);
        }

        private static ulong[] Ids(System.Collections.Generic.IEnumerable<TablePlayerCharacter> rows)
        {
            return rows.Select(c => c.characterId).OrderBy(id => id).ToArray();
        }

        [Fact]
        public void CharactersAreInsertedFoundAndUpdated()
        {
            ulong a = TestDatabase.NewId(), b = TestDatabase.NewId(), me = TestDatabase.NewId();
            int level = (int)a;
            PlayerTests.AddPlayer(a, level);
            PlayerTests.AddPlayer(b, level);
            PlayerTests.AddPlayer(me, level);
            ulong a1 = AddCharacter(a, 1, level), a2 = AddCharacter(a, 2, level), b1 = AddCharacter(b, 1, level), mine = AddCharacter(me, 1, level);
            // The check expects ids to grow in insert order; the later comparisons against a1, a2
            // and b1 rely on this as well.
            Assert.True(a1 > 0 && a1 < a2 && a2 < b1);

            Assert.Equal((a, (sbyte)2, level), (characters.Get(a2).ownerUserId, characters.Get(a2).characterClassType, characters.Get(a2).level));
            Assert.Equal(a1, characters.Get(a, a1).characterId);
            // b1 belongs to b, so the lookup scoped to owner a returns null instead of another
            // user's row.
            Assert.Null(characters.Get(a, b1));
            // a owns characters of classes 1 and 2, and asking for class 2 must pick a2.
            Assert.Equal(a2, characters.Get(a, (eCharacterClass)2).characterId);
            Assert.Equal(new[] { a1, b1 }, Ids(characters.Get(new[] { a1, b1 })));
            Assert.Equal(new[] { a1, a2, b1 }, Ids(characters.GetByPlayers(new[] { a, b })));
            Assert.Equal(new[] { a1, a2 }, Ids(characters.GetPlayerCharacters(a)));
            // mine is included because the plain level query excludes no owner, unlike the random
            // pick below.
            Assert.Equal(new[] { a1, a2, b1, mine }, Ids(characters.GetBetweenLevel(level, level)));

            // The pick starts at a random user id, so a few tries may be needed to reach a's and b's characters.
            var picked = Enumerable.Range(0, 20).Select(_ => characters.GetRandomBetweenLevel(me, level, level, level, level, 10))
                .FirstOrDefault(rows => rows.Count == 3);
            // The random pick is given me, and exactly three rows are expected (a's two and b's
            // one), so me's own character is left out. If none of the 20 tries returns three rows,
            // picked is null and this line fails.
            Assert.Equal(new[] { a1, a2, b1 }, Ids(picked));

            // One call writes money 11, admission 12, rift keystone 13 and ruby 14; the
            // single-field updates below then overwrite each of them.
            characters.UpdateWorthCore(a1, 11, 12, Day.AddDays(1), 13, 14);
            Assert.Equal((11, 12, 13, 14), (characters.Get(a1).moneyGameplay, characters.Get(a1).admission, characters.Get(a1).riftKeystone, characters.Get(a1).moneyRuby));
            characters.UpdateNoticeState(a1, 9);
            characters.UpdateTitle(a1, "hero", (eTextColorKey)3);
            characters.UpdateMoneyGamePlay(a1, 21);
            characters.UpdateAdmission(a1, 22, Day.AddDays(2));
            characters.UpdateRiftKeyStone(a1, 23);
            characters.UpdateRuby(a1, 24);
            characters.UpdateLevelExperience(a1, 25, 2500);
            characters.UpdateItemInventoryExtensionGrade(a1, 26);
            characters.UpdateSkillPointByPurchase(a1, 27);
            characters.UpdateSkillPointResetCount(a1, 28);
            characters.UpdateStageEffectTickets(a1, 29);
            characters.UpdateEquippedPotionGtc(a1, 30);

            var got = characters.Get(a1);
            // Each value is the one written by the single-field updates, so 21 to 24 have replaced
            // the 11 to 14 set by UpdateWorthCore.
            Assert.Equal((9u, "hero", (sbyte)3, 21, 22, Day.AddDays(2), 23, 24), (got.noticeState, got.title, got.titleColorKey,
                got.moneyGameplay, got.admission, got.admissionRechargeDatetime, got.riftKeystone, got.moneyRuby));
            Assert.Equal((25, 2500L, 26, 27, 28, 29u, 30), (got.level, got.experience, got.itemInventoryExtensionGrade,
                got.skillPointByPurchase, got.skillPointResetCount, got.stageEffectTickets, got.equippedPotionGtc));

            var other = characters.Get(a2);
            // a2 still holds AddCharacter's values, which shows that the updates touched only a1.
            Assert.Equal((1u, "t", level, 100, 0), (other.noticeState, other.title, other.level, other.moneyGameplay, other.equippedPotionGtc));
        }

        [Fact]
        public void LevelRangeIsInclusiveAndItsCountLimitsTheRows()
        {
            ulong owner = TestDatabase.NewId();
            // The smallest of four fresh ids becomes the lowest level, and the four characters get
            // levels low to low+3.
            int low = (int)Enumerable.Range(0, 4).Select(_ => TestDatabase.NewId()).Min();
            PlayerTests.AddPlayer(owner, 1);
            var ids = Enumerable.Range(0, 4).Select(i => AddCharacter(owner, (sbyte)i, low + i)).ToArray();

            // The band low..low+2 includes both ends and leaves out the character at low+3.
            Assert.Equal(ids.Take(3).ToArray(), Ids(characters.GetBetweenLevel(low, low + 2)));
            var limited = characters.GetBetweenLevel(low, low + 2, 2);
            // With a count of 2, only two of the three matching rows come back; which two is not
            // fixed, so only their levels are checked.
            Assert.Equal(2, limited.Count);
            Assert.All(limited, c => Assert.InRange(c.level, low, low + 2));
        }
    }
}
