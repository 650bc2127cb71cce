/*
 * Checks guild membership rows, each holding one player's guild and rank. The test looks up
 * members by player, by player and guild, by guild and by rank. It counts members, moves a player
 * between guilds, keeps guild war records and removes members.
 */
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Community;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Community
{
    public class GuildMembershipTests
    {
        /// <summary>
        /// Ranks 2, 3 and 4 are cast from numbers. GetMemberCount counts Member and Officer rows,
        /// but a player changed to Applicant drops out of the count.
        /// </summary>
        private static readonly eGuildMembership Applicant = (eGuildMembership)2, Member = (eGuildMembership)3, Officer = (eGuildMembership)4;
        private readonly DaoTableGuildMembership members = TestDatabase.Dao.Community.guildMembershipDao;

        [Fact]
        public void MembersJoinChangeAreListedCountedAndLeave()
        {
            ulong guild = TestDatabase.NewId(), otherGuild = TestDatabase.NewId();
            ulong first = TestDatabase.NewId(), second = TestDatabase.NewId(), third = TestDatabase.NewId();
            members.Add(first, guild, Member);
            members.Add(second, guild, Officer);
            members.Add(third, otherGuild, Member);

            Assert.Equal(guild, members.GetByPlayer(first).guildId);
            Assert.Equal((sbyte)Officer, members.GetByGuild(second, guild).membership);
            // third belongs to otherGuild, so asking for it under guild gives null rather than its
            // row.
            Assert.Null(members.GetByGuild(third, guild));
            Assert.Equal(new[] { first, second }, members.GetMemberships(guild).Select(m => m.playerId).OrderBy(p => p));
            Assert.Equal(new[] { first, second }, members.GetMemberIds(guild).Select(m => m.playerId).OrderBy(p => p));
            Assert.Equal(second, Assert.Single(members.GetByMembership(guild, Officer)).playerId);
            Assert.Equal(2, members.GetMemberCount(guild));

            // After this, guild counts 1 while GetMemberIds still lists second, so the id list
            // includes applicants that the count leaves out.
            members.UpdateMembership(second, Applicant);
            Assert.Equal(1, members.GetMemberCount(guild));
            Assert.Equal((sbyte)Applicant, members.GetByPlayer(second).membership);
            // Update moves first to otherGuild as an Officer, which gives otherGuild third plus
            // first: 2 counted members.
            members.Update(first, otherGuild, Officer);
            Assert.Equal((otherGuild, (sbyte)Officer), (members.GetByPlayer(first).guildId, members.GetByPlayer(first).membership));
            Assert.Equal(second, Assert.Single(members.GetMemberIds(guild)).playerId);
            Assert.Equal(2, members.GetMemberCount(otherGuild));

            members.UpdateGuildWarMemberRecord(otherGuild, first, 50, 2);
            var record = members.GetGuildWarMemberRecord(otherGuild, first);
            Assert.Equal((50U, 2), (record.guildWarContributionPoint, record.guildWarStraightWinCount));
            // third never had a war record written and reads as 0 contribution points.
            Assert.Equal(0U, members.GetGuildWarMemberRecord(otherGuild, third).guildWarContributionPoint);

            // Delete needs both player and guild to match: second is in guild, so the otherGuild
            // delete leaves it.
            members.Delete(second, otherGuild);
            Assert.NotNull(members.GetByPlayer(second));
            members.Delete(second, guild);
            Assert.Null(members.GetByPlayer(second));
            Assert.NotNull(members.GetByPlayer(third));
        }
    }
}
