/*
 * Checks the guardian stone table and the equipped stone table for two characters. Stones are
 * inserted, looked up by character and code, updated and moved to state 1. Equip slots are updated
 * per index. Each read confirms that the changes stayed within the character and key they named.
 */
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class GuardianStoneTests
    {
        private readonly GuardianStoneDao stones = TestDatabase.Dao.Game.guardianStoneDao;
        private readonly GuardianStoneEquippedDao equipped = TestDatabase.Dao.Game.guardianStoneEquippedDao;

        [Fact]
        public void StonesAreInsertedFoundUpdatedAndDeletedPerCharacter()
        {
            ulong first = TestDatabase.NewId(), second = TestDatabase.NewId();
            stones.Insert(first, 100, eItemState.ACTIVE, 1);
            stones.Insert(first, 101, eItemState.ACTIVE, 2);
            stones.Insert(second, 100, eItemState.ACTIVE, 3);
            Assert.True(stones.Exist(first, 101));
            // The second character never got code 101, so existence is checked per character.
            Assert.False(stones.Exist(second, 101));

            stones.Update(first, 100, eItemState.ACTIVE, 4);
            Assert.Equal(4, stones.Select(first, 100).enhanceLevel);
            Assert.Equal(3, stones.Select(second, 100).enhanceLevel);
            Assert.Null(stones.Select(second, 101));

            // Moving stone 101 to state 1 drops it from the active listing, while Exist still
            // finds it afterwards.
            stones.Update(first, 101, (eItemState)1, 2);
            Assert.Equal(new[] { (100, 4) }, stones.SelectActived(first).Select(s => (s.guardianStoneCode, s.enhanceLevel)));
            Assert.Equal(new[] { (100, 3) }, stones.SelectActived(second).Select(s => (s.guardianStoneCode, s.enhanceLevel)));
            Assert.True(stones.Exist(first, 101));
        }

        [Fact]
        public void StonesAreEquippedPerSlot()
        {
            ulong first = TestDatabase.NewId(), second = TestDatabase.NewId();
            // Slot index 0 is a valid key. Updating it for the first character leaves the second
            // character's slot 0 at 100.
            equipped.Insert(first, 0, 100);
            equipped.Insert(first, 1, 101);
            equipped.Insert(second, 0, 100);
            equipped.Update(first, 0, 102);
            Assert.Equal(new[] { (0, 102), (1, 101) }, equipped.Select(first).Select(e => ((int)e.equipSlotIndex, e.guardianStoneCode)).OrderBy(e => e));
            Assert.Equal(new[] { (0, 100) }, equipped.Select(second).Select(e => ((int)e.equipSlotIndex, e.guardianStoneCode)));
        }
    }
}
