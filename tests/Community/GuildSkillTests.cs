/*
 * Checks guild skill rows keyed by guild and skill code, with an enhance level per row. Rows are
 * written in bulk and singly, levels are raised one at a time or several at once, and a bulk
 * update to level 0 acts as a reset that touches only the named guild.
 */
using System;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Community;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Community
{
    public class GuildSkillTests
    {
        private readonly DaoTableGuildSkill skills = TestDatabase.Dao.Community.guildSkillDao;

        [Fact]
        public void SkillsAreInsertedReadUpdatedAndReset()
        {
            ulong guild = TestDatabase.NewId(), other = TestDatabase.NewId();
            var now = DateTime.Now;
            // One row in the batch names other; SelectAll(other) later shows it, so each row is
            // stored under its own guild id, not the first argument.
            skills.InsertBulk(guild, new[]
            {
                new TableGuildSkill(guild, 101, 1, now), new TableGuildSkill(guild, 102, 1, now),
                new TableGuildSkill(guild, 103, 1, now), new TableGuildSkill(other, 101, 1, now),
            });
            // A single insert for other, alongside its bulk-inserted 101, gives it two skills at
            // level 1.
            skills.Insert(other, 102, 1);
            Assert.Equal(new[] { 101, 102, 103 }, skills.SelectAll(guild).Select(s => s.skillCode).OrderBy(c => c));

            skills.Update(guild, 101, 5);
            // Every listed code gets the same level 7, while 101 keeps the 5 just set.
            skills.UpdateBulk(guild, new[] { 102, 103 }, 7);
            Assert.Equal(new[] { (101, 5), (102, 7), (103, 7) }, skills.SelectAll(guild).Select(s => (s.skillCode, s.enhanceLevel)).OrderBy(s => s));
            Assert.Equal(new[] { (101, 1), (102, 1) }, skills.SelectAll(other).Select(s => (s.skillCode, s.enhanceLevel)).OrderBy(s => s));

            // Setting level 0 on all three codes resets guild; other's levels stay at 1.
            skills.UpdateBulk(guild, new[] { 101, 102, 103 }, 0);
            Assert.All(skills.SelectAll(guild), s => Assert.Equal(0, s.enhanceLevel));
            Assert.Equal(1, skills.Select(other, 101).enhanceLevel);
        }
    }
}
