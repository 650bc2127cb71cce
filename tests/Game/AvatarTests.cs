/*
 * Checks the avatar item table and the equipped avatar table for two characters. Rows are
 * inserted, one character's rows are updated, and each character's rows are then compared as
 * sorted tuples to show that the updates stayed within their key.
 */
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class AvatarTests
    {
        private readonly AvatarItemDao avatars = TestDatabase.Dao.Game.avatarItemDao;
        private readonly AvatarItemEquippedDao equipped = TestDatabase.Dao.Game.avatarItemEquippedDao;

        [Fact]
        public void AvatarsAreInsertedReadUpdatedAndEquippedPerCharacter()
        {
            ulong first = TestDatabase.NewId(), second = TestDatabase.NewId();
            avatars.Insert(first, 10, 1, 1, 100);
            avatars.Insert(first, 11, 2, 1, 200);
            avatars.Insert(second, 10, 1, 1, 100);

            avatars.Update(first, 10, 5, 1, 150);
            avatars.Update(first, 11, 9, 2, 900);
            // Sorting the tuples orders them by item code first, so the order in which the rows
            // come back does not matter.
            Assert.Equal(new[] { (10, 5, 1, 150), (11, 2, 1, 200) },
                avatars.Select(first).Select(a => (a.avatarItemCode, a.enhanceLevel, a.optionDivision, a.optionAbility)).OrderBy(a => a));
            Assert.Equal(new[] { (10, 1, 1, 100) },
                avatars.Select(second).Select(a => (a.avatarItemCode, a.enhanceLevel, a.optionDivision, a.optionAbility)));

            equipped.Insert(first, 1, 10);
            equipped.Insert(first, 2, 11);
            equipped.Insert(second, 1, 10);
            // Setting slot 1 of the first character to item 12 leaves its slot 2 and the second
            // character's slot 1 as they were inserted.
            equipped.Update(first, 1, 12);
            Assert.Equal(new[] { (1, 12), (2, 11) }, equipped.Select(first).Select(e => ((int)e.equipSlotType, e.avatarItemCode)).OrderBy(e => e));
            Assert.Equal(new[] { (1, 10) }, equipped.Select(second).Select(e => ((int)e.equipSlotType, e.avatarItemCode)));
        }
    }
}
