/*
 * Checks guild join requests keyed by guild and requesting player. Requests are listed from either
 * side, and answering one takes it out of both lists while it can still be read by its key.
 */
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Community;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Community
{
    public class GuildJoinRequestTests
    {
        /// <summary>
        /// State 1, named Waiting here, is the state every request is added in.
        /// </summary>
        private static readonly eGuildJoinState Waiting = (eGuildJoinState)1;
        private readonly DaoTableGuildJoinRequest requests = TestDatabase.Dao.Community.guildJoinRequestDao;

        [Fact]
        public void RequestsAreListedByPlayerAndGuildAndAnsweredRequestsDrop()
        {
            ulong guild = TestDatabase.NewId(), otherGuild = TestDatabase.NewId();
            ulong player = TestDatabase.NewId(), otherPlayer = TestDatabase.NewId();
            // player asks two guilds and guild is asked by two players, so each list query has two
            // rows to return.
            requests.Add(guild, player, 11, Waiting);
            requests.Add(guild, otherPlayer, 12, Waiting);
            requests.Add(otherGuild, player, 13, Waiting);

            Assert.Equal(12UL, requests.Get(guild, otherPlayer).requestCharacterId);
            Assert.Equal(new[] { guild, otherGuild }, requests.GetFromPlayerCharacter(player).Select(r => r.guildId).OrderBy(g => g));
            Assert.Equal(new[] { player, otherPlayer }, requests.GetFromGuild(guild).Select(r => r.requestPlayerId).OrderBy(p => p));

            // Answering sets the character id and the state to None. The request is still found by
            // Get, but it drops out of GetFromGuild and GetFromPlayerCharacter, which list only
            // the other requests.
            requests.Update(guild, player, 14, eGuildJoinState.None);
            var answered = requests.Get(guild, player);
            // State comes back as an sbyte, so the enum is cast before comparing.
            Assert.Equal((14UL, (sbyte)eGuildJoinState.None), (answered.requestCharacterId, answered.state));
            Assert.Equal(13UL, requests.Get(otherGuild, player).requestCharacterId);
            Assert.Equal(otherPlayer, Assert.Single(requests.GetFromGuild(guild)).requestPlayerId);
            Assert.Equal(otherGuild, Assert.Single(requests.GetFromPlayerCharacter(player)).guildId);
        }
    }
}
