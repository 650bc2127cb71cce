/*
 * Tests the story, tutorial and worth DAOs through the shared test database, with each test
 * inserting rows for two fresh character ids. It checks that reads, deletes and updates are scoped
 * to one character. The order in which rows are read back is never relied on.
 */
using System;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class StoryTutorialWorthTests
    {
        private readonly StoryDao stories = TestDatabase.Dao.Game.storyDao;
        private readonly TutorialDao tutorials = TestDatabase.Dao.Game.tutorialDao;
        private readonly WorthDao worths = TestDatabase.Dao.Game.worthDao;
        private static readonly DateTime Done = new DateTime(2031, 4, 1, 8, 0, 0);

        [Fact]
        public void StoriesAndTutorialsAreInsertedReadAndDeletedPerCharacter()
        {
            var hero = TestDatabase.NewId();
            var other = TestDatabase.NewId();
            stories.Insert(hero, 1, Done);
            stories.Insert(hero, 2, Done);
            stories.Insert(other, 3, Done);
            // One call inserts a row for every code in the array, all with the same completion
            // time.
            tutorials.Insert(hero, new[] { 1, 2, 3 }, Done);
            tutorials.Insert(other, new[] { 4 }, Done);

            Assert.Equal(new[] { 1, 2 }, stories.Select(hero).Select(s => s.storyCode).OrderBy(c => c));
            Assert.Equal(new[] { 1, 2, 3 }, tutorials.Select(hero).Select(t => t.tutorialCode).OrderBy(c => c));
            // The tutorial completion time is read with a raw query on the eod_game connection,
            // and every row for hero must carry Done.
            var completed = TestDatabase.Connector("eod_game").Query<TableTutorial>(
                $"SELECT `completed_datetime` FROM `table_tutorial` WHERE `character_id` = {hero}");
            Assert.All(completed, t => Assert.Equal(Done, t.completedDatetime));

            stories.Delete(hero);
            tutorials.Delete(hero);
            Assert.Empty(stories.Select(hero));
            Assert.Empty(tutorials.Select(hero));
            // Deleting hero's rows leaves the other character's single story and tutorial in
            // place.
            Assert.Equal(3, stories.Select(other).Single().storyCode);
            Assert.Equal(4, tutorials.Select(other).Single().tutorialCode);
        }

        [Fact]
        public void WorthIsInsertedReadAndUpdatedPerCharacter()
        {
            var hero = TestDatabase.NewId();
            var other = TestDatabase.NewId();
            worths.Insert(hero, 1, 100);
            worths.Insert(hero, 2, 200);
            worths.Insert(other, 1, 300);

            // The update is keyed by character and worth code together: the other character's code
            // 1 keeps 300.
            worths.Update(hero, 1, 150);

            Assert.Equal(new[] { 150, 200 }, worths.Select(hero).OrderBy(w => w.worthCode).Select(w => w.amount));
            Assert.Equal(300, worths.Select(other).Single().amount);
        }

        [Fact]
        public void AnEmptyTutorialListInsertsNothing()
        {
            var hero = TestDatabase.NewId();
            // An empty code array inserts nothing and does not throw.
            tutorials.Insert(hero, new int[0], Done);
            Assert.Empty(tutorials.Select(hero));
        }
    }
}
