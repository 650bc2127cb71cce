/*
 * Exercises per-character skill levels and equipped skills. Levels turns rows into sorted code and
 * level pairs, so the checks do not depend on row order. Each test uses a second character to show
 * that changes stay with the first.
 */
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class SkillTests
    {
        private readonly SkillDao skills = TestDatabase.Dao.Game.skillDao;
        private readonly SkillEquippedDao equipped = TestDatabase.Dao.Game.skillEquippedDao;

        private static (int, int)[] Levels(System.Collections.Generic.IList<TableSkill> rows)
        {
            return rows.Select(s => (s.skillCode, s.enhanceLevel)).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void BulkInsertWritesEveryRowAndLevelsChangePerCharacter()
        {
            ulong first = TestDatabase.NewId(), second = TestDatabase.NewId();
            // Codes and levels are paired by index: 100 at level 1, 150 at level 2 and 200 at
            // level 3.
            skills.InsertBulk(first, new[] { 100, 150, 200 }, new[] { 1, 2, 3 });
            skills.Insert(second, 100, 5);
            Assert.Equal(new[] { (100, 1), (150, 2), (200, 3) }, Levels(skills.Select(first)));

            skills.Update(first, 200, 7);
            Assert.Equal(7, skills.Select(first, 200).enhanceLevel);
            Assert.Equal(first, skills.Select(first, 200).characterId);
            // Only the listed codes 100 and 150 are set to level 0; code 200 keeps level 7.
            skills.Reset(first, 0, 100, 150);
            Assert.Equal(new[] { (100, 0), (150, 0), (200, 7) }, Levels(skills.Select(first)));
            Assert.Equal(new[] { (100, 5) }, Levels(skills.Select(second)));
        }

        [Fact]
        public void SkillsAreEquippedPerLaneAndIndex()
        {
            ulong first = TestDatabase.NewId(), second = TestDatabase.NewId();
            // Each equipped skill sits at a lane and at an index within that lane.
            equipped.Insert(first, (eSkillLane)0, 0, 100);
            equipped.Insert(first, (eSkillLane)0, 1, 150);
            equipped.Insert(first, (eSkillLane)1, 0, 200);
            equipped.Insert(second, (eSkillLane)0, 0, 100);
            // This replaces the code at lane 1, index 0, from 200 to 250.
            equipped.Update(first, (eSkillLane)1, 0, 250);
            Assert.Equal(new[] { (0, 0, 100), (0, 1, 150), (1, 0, 250) },
                equipped.Select(first).Select(e => ((int)e.equipLane, (int)e.laneIndex, e.skillCode)).OrderBy(e => e));
            Assert.Equal(new[] { (0, 0, 100) }, equipped.Select(second).Select(e => ((int)e.equipLane, (int)e.laneIndex, e.skillCode)));
        }
    }
}
