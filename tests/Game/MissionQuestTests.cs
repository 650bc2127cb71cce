/*
 * Checks the mission and quest tables per character. Missions are written in bulk and singly, then
 * changed by a full update and by a state-only update. Quests are inserted, updated and then
 * deleted for one character as a whole. Every read confirms that the other character's rows are
 * left as they were.
 */
using System;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class MissionQuestTests
    {
        private readonly MissionDao missions = TestDatabase.Dao.Game.missionDao;
        private readonly QuestDao quests = TestDatabase.Dao.Game.questDao;

        [Fact]
        public void MissionsAreInsertedReadAndUpdatedPerCharacter()
        {
            var hero = TestDatabase.NewId();
            var other = TestDatabase.NewId();
            var day1 = new DateTime(2031, 1, 1, 5, 0, 0);
            var day2 = new DateTime(2031, 1, 2, 5, 0, 0);
            var day3 = new DateTime(2031, 1, 3, 5, 0, 0);
            // The bulk call gives codes 1 to 3 the same state 1 and record 0, and pairs each code
            // with the expiry at the same position.
            missions.InsertBulk(hero, new[] { 1, 2, 3 }, (eMissionState)1, 0L, new[] { day1, day2, day3 });
            missions.Insert(other, 1, (eMissionState)1, 4L, day1);

            // This full update of code 1 sets state 2, a record beyond the int range and the
            // expiry day3.
            missions.Update(hero, 1, (eMissionState)2, 3000000000L, day3);
            // Only the state of code 2 changes, so its record 0 and expiry day2 stay.
            missions.UpdateMissionState(hero, 2, (eMissionState)3);

            var all = missions.Select(hero).OrderBy(m => m.missionCode).ToList();
            Assert.Equal(new[] { 1, 2, 3 }, all.Select(m => m.missionCode));
            Assert.Equal(new sbyte[] { 2, 3, 1 }, all.Select(m => m.state));
            Assert.Equal(new[] { 3000000000L, 0L, 0L }, all.Select(m => m.record));
            // Code 1 reflects the full update, code 2 the state-only change, and code 3 is
            // untouched from the bulk insert.
            Assert.Equal(new[] { day3, day2, day3 }, all.Select(m => m.expiredDatetime));

            var others = missions.Select(other, 1);
            Assert.Equal(1, others.state);
            Assert.Equal(4L, others.record);
            Assert.Equal(day1, others.expiredDatetime);
            Assert.Null(missions.Select(other, 2));
        }

        [Fact]
        public void QuestsAreInsertedReadUpdatedAndDeletedPerCharacter()
        {
            var hero = TestDatabase.NewId();
            var other = TestDatabase.NewId();
            quests.Insert(hero, 1, 100, 0, false);
            quests.Insert(hero, 2, 200, 0, false);
            quests.Insert(other, 1, 100, 0, false);

            quests.Update(hero, 1, 101, 5, true);

            // Sorting by group id puts group 1, the updated quest, first.
            var all = quests.Select(hero).OrderBy(q => q.groupId).ToList();
            Assert.Equal(new[] { 101, 200 }, all.Select(q => q.generalTypeCode));
            Assert.Equal(new[] { 5, 0 }, all.Select(q => q.conditionCount));
            Assert.Equal(new[] { true, false }, all.Select(q => q.isCompleted));
            Assert.False(quests.Select(other).Single().isCompleted);

            // Delete takes only the character id and removes every quest of that character; the
            // other character's quest remains.
            quests.Delete(hero);
            Assert.Empty(quests.Select(hero));
            Assert.Equal(100, quests.Select(other).Single().generalTypeCode);
        }
    }
}
