/*
 * Checks the guild table DAO: creating guilds, finding them by id, name and lists, changing them
 * column by column, listing those open to invites and dissolving them. Add fills every column with
 * fixed values, and each test names its guilds with a letter plus an id from TestDatabase.NewId.
 * Later assertions can then tell exactly which columns an update changed.
 */
using System;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Community;
using PelveBex.TimeUtility;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Community
{
    public class GuildTests
    {
        /// <summary>
        /// Active is state 0 and Closed state 1.
        /// </summary>
        private static readonly eGuildState Active = 0, Closed = (eGuildState)1;
        private readonly DaoTableGuild guilds = TestDatabase.Dao.Community.guildDao;

        private ulong Add(string name, eGuildState state = default, ulong master = 7)
        {
            // The experience of 5000000000 is beyond the int range, so reading it back shows the
            // column holds a 64-bit value. Each description is "about " plus the name.
            return guilds.Add(name, 1, 2, 3, "about " + name, 4, 5000000000L, state, true, master, 0, 0, 0, 0, 0, 0);
        }

        [Fact]
        public void GuildsAreCreatedFoundByIdAndNameAndTheirNamesChecked()
        {
            var id = TestDatabase.NewId();
            ulong first = Add($"a{id}", master: 11), second = Add($"b{id}", master: 12);
            Assert.NotEqual(first, second);

            var read = guilds.Get(first);
            Assert.Equal($"a{id}", read.name);
            Assert.Equal(5000000000L, read.experience);
            Assert.Equal(11UL, read.masterPlayerId);
            Assert.True(read.needJoinPermission);
            // A new guild's name change time starts at MySQL.DateTimeMinimum.
            Assert.Equal(MySQL.DateTimeMinimum, read.changeNameDatetime);
            Assert.Equal(second, guilds.Get($"b{id}").guildId);
            Assert.True(guilds.Exist($"b{id}"));
            Assert.False(guilds.Exist($"c{id}"));
        }

        [Fact]
        public void UpdatesChangeOnlyTheirGuildAndColumns()
        {
            var id = TestDatabase.NewId();
            ulong guild = Add($"a{id}"), other = Add($"b{id}");
            var time = new DateTime(2026, 3, 4, 5, 6, 7);
            // Update is given "unwritten" as the description, but the read-back still shows "about
            // a…", so Update leaves the description column alone.
            guilds.Update(guild, $"c{id}", 21, 22, 23, "unwritten", 24, 25, Closed, false, 26,
                          27, time, 28, time.AddDays(1), 29, time.AddDays(2), 30, 31, 32);
            var read = guilds.Get(guild);
            Assert.Equal(($"c{id}", 23, 24, 25L, (sbyte)1, false, 26UL), (read.name, read.markEffectCode, read.level, read.experience, read.state, read.needJoinPermission, read.masterPlayerId));
            Assert.Equal((27, time, 28, time.AddDays(1), 29, time.AddDays(2)), (read.changeNameCount, read.changeNameDatetime, read.changeMarkCount, read.changeMarkDatetime, read.changeDescriptionCount, read.changeDescriptionDatetime));
            Assert.Equal((30, 31, 32), (read.skillResetCount, read.warCount, read.raidCount));
            Assert.Equal($"about a{id}", read.description);

            // Each narrow update below sets its own columns and any change count and time passed
            // with them; the next read checks all of them together.
            guilds.UpdateState(guild, Active, true);
            guilds.UpdateName(guild, $"d{id}", 2, time);
            guilds.UpdateMark(guild, 41, 42, 43, 3, time.AddHours(1));
            guilds.UpdateDescription(guild, "new", 4, time.AddHours(2));
            guilds.UpdateLevelExperience(guild, 9, 99);
            guilds.UpdateMaster(guild, 55);
            // Read by the new name, which proves UpdateName changed the name lookup uses.
            read = guilds.Get($"d{id}");
            Assert.Equal(((sbyte)0, true, 2, time), (read.state, read.needJoinPermission, read.changeNameCount, read.changeNameDatetime));
            Assert.Equal((41, 42, 43, 3, time.AddHours(1)), (read.markCode, read.markBorderCode, read.markEffectCode, read.changeMarkCount, read.changeMarkDatetime));
            Assert.Equal(("new", 4, time.AddHours(2)), (read.description, read.changeDescriptionCount, read.changeDescriptionDatetime));
            Assert.Equal((9, 99L, 55UL), (read.level, read.experience, read.masterPlayerId));

            // The other guild still holds the values Add wrote.
            read = guilds.Get(other);
            Assert.Equal(($"b{id}", 1, 4, 7UL, 0), (read.name, read.markCode, read.level, read.masterPlayerId, read.changeNameCount));
        }

        [Fact]
        public void ListsReadTheGuildsAskedFor()
        {
            var id = TestDatabase.NewId();
            ulong first = Add($"a{id}"), second = Add($"b{id}"), third = Add($"c{id}");

            Assert.Equal(new[] { first, second }, guilds.Get(new[] { first, second }).Select(g => g.guildId).OrderBy(g => g));
            Assert.Equal(new[] { $"b{id}", $"c{id}" }, guilds.Get(new[] { $"b{id}", $"c{id}" }).Select(g => g.name).OrderBy(n => n));
            Assert.Equal(third, guilds.Search($"c{id}").guildId);
            // Counts by name suffix, since SelectAll returns guilds from other tests too.
            Assert.Equal(3, guilds.SelectAll().Count(g => g.name.EndsWith(id.ToString())));
        }

        [Fact]
        public void RecommendedGuildsAreActiveOnes()
        {
            var id = TestDatabase.NewId();
            ulong closed = Add($"a{id}", Closed), newest = Add($"b{id}");

            // The closed guild must be left out of both invite lists and the active one included.
            var ids = guilds.GetEnableToInviteIds(1000000).Select(g => g.guildId).ToList();
            Assert.Contains(newest, ids);
            Assert.DoesNotContain(closed, ids);
            var full = guilds.GetEnableToInvite(1000000).ToList();
            Assert.Equal($"b{id}", Assert.Single(full, g => g.guildId == newest).name);
            Assert.DoesNotContain(full, g => g.guildId == closed);
        }

        [Fact]
        public void ADissolvedGuildIsNoLongerFoundAndFreesItsName()
        {
            var id = TestDatabase.NewId();
            ulong gone = Add($"a{id}"), kept = Add($"b{id}");

            // Dissolving renames the row to "[deleted]" + id + "_" + name, sets the state to
            // Deleted and clears the master. Get, Exist and SelectAll no longer see it, while
            // Search still finds it under the new name.
            guilds.DissolveGuild(gone, $"a{id}");
            Assert.Null(guilds.Get(gone));
            Assert.Null(guilds.Get($"a{id}"));
            Assert.False(guilds.Exist($"a{id}"));
            Assert.Equal(new[] { kept }, guilds.Get(new[] { gone, kept }).Select(g => g.guildId));
            Assert.DoesNotContain(guilds.SelectAll(), g => g.guildId == gone);
            var row = guilds.Search($"[deleted]{gone}_a{id}");
            Assert.Equal((gone, (sbyte)eGuildState.Deleted, 0UL), (row.guildId, row.state, row.masterPlayerId));
            Assert.Equal(kept, guilds.Get($"b{id}").guildId);

            // Once its name is freed, a new guild can take the name and gets its own id.
            Assert.NotEqual(gone, Add($"a{id}"));
        }
    }
}
