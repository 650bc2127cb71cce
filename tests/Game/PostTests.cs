/*
 * Exercises the post store. Posts are inserted for two users, listed per user, and marked received
 * one at a time or by id list. Select returns only posts that are still waiting, so a received
 * post drops out of the list, and updating a post already moved out of that state changes no row.
 */
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class PostTests
    {
        private readonly PostDao posts = TestDatabase.Dao.Game.postDao;
        /// <summary>
        /// This state is stored as 1 in the table, as the raw read in the second test shows.
        /// </summary>
        private static readonly ePostState Received = (ePostState)1;

        [Fact]
        public void PostsAreSentListedAndReceivedPerUser()
        {
            var user = TestDatabase.NewId();
            var other = TestDatabase.NewId();
            var character = TestDatabase.NewId();
            // The overloads without a character id store 0 as receiverCharacterId, as checked
            // below.
            var forever = posts.Insert(user, 7, 100, 1001, 1, isInfinite: true);
            var toCharacter = posts.Insert(user, character, 8, 200, 1002, 2);
            var third = posts.Insert(user, 9, 300, 1003, 3);
            var fourth = posts.Insert(user, 9, 400, 1004, 4);
            var others = posts.Insert(other, 7, 500, 1005, 5);
            Assert.Equal(5, new[] { forever, toCharacter, third, fourth, others }.Distinct().Count());

            var list = posts.Select(user);
            // The post sent to other is not listed for user.
            Assert.Equal(new[] { toCharacter, third, fourth, forever }.OrderBy(n => n), list.Select(p => p.no).OrderBy(n => n));
            // The infinite post carries the "never" date, so it comes last, newest first.
            Assert.Equal(forever, list.Last().no);
            var sent = list.Single(p => p.no == toCharacter);
            Assert.Equal(character, sent.receiverCharacterId);
            Assert.Equal(8UL, sent.senderId);
            Assert.Equal(200, sent.textKey);
            Assert.Equal(1002, sent.itemCode);
            Assert.Equal(2, sent.amount);
            Assert.Equal(0UL, list.Single(p => p.no == third).receiverCharacterId);

            // The return value is the number of rows changed, which is one here.
            Assert.Equal(1, posts.UpdateState(toCharacter, Received));
            posts.UpdateState(new[] { third, fourth }, Received);

            // Only the infinite post is still waiting; the other three were marked received.
            Assert.Equal(forever, posts.Select(user).Single().no);
            Assert.Equal(others, posts.Select(other).Single().no);
        }

        [Fact]
        public void AReceivedPostIsNotReceivedAgain()
        {
            var user = TestDatabase.NewId();
            var first = posts.Insert(user, 7, 100, 1001, 1);
            var second = posts.Insert(user, 7, 100, 1001, 1);

            Assert.Equal(1, posts.UpdateState(first, Received));
            // The post is no longer waiting, so the second update changes nothing and returns 0.
            Assert.Equal(0, posts.UpdateState(first, Received));

            // Of many, only the posts still waiting change; the state read back shows which.
            posts.UpdateState(new[] { first, second }, (ePostState)2);
            // The states are read straight from table_post because Select would leave out posts
            // that are no longer waiting.
            var states = TestDatabase.Connector("eod_game").Query<TablePost>(
                $"SELECT `no`, `state` FROM `table_post` WHERE `receiver_id` = {user} ORDER BY `no`");
            // first keeps state 1 from its single update, and only second moves to state 2.
            Assert.Equal(new byte[] { 1, 2 }, states.Select(p => p.state));
        }
    }
}
