/*
 * Checks AccountRelationshipDao against the test database: links tie an external account string to
 * a user id and relation type, with an on or off flag. Every string and id comes from
 * TestDatabase.NewId, so rows of earlier runs never match.
 */
using PelveBex.EvilOfDarkness.Database.Authentication;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Authentication
{
    public class AccountRelationshipDaoTests
    {
        private readonly AccountRelationshipDao links = TestDatabase.Dao.Authentication.accountRelationshipDao;
        /// <summary>
        /// The enum declares no members, so the tests cast plain numbers.
        /// </summary>
        private const eAccountRelation One = (eAccountRelation)1, Two = (eAccountRelation)2;

        [Fact]
        public void LinksAreAddedCheckedTurnedOffAndOnAndRead()
        {
            var id = TestDatabase.NewId();
            ulong userA = TestDatabase.NewId(), userB = TestDatabase.NewId(), userC = TestDatabase.NewId();
            links.Insert($"extA{id}", userA, One);
            links.Insert($"extB{id}", userB, Two);

            Assert.True(links.Exist($"extB{id}", false));
            Assert.False(links.Exist($"extC{id}", false));
            // Exist by user checks the relation type too: userB has Two, not One.
            Assert.True(links.Exist(userB, Two));
            Assert.False(links.Exist(userB, One));
            var b = links.Select($"extB{id}");
            Assert.Equal((userB, (sbyte)2, true), (b.userId, b.relationType, b.related));
            Assert.Equal($"extA{id}", links.Select(userA, One, true).account);

            // Turning a link off keeps the row: Select with false still finds it, while Exist and
            // Select with true no longer do.
            links.Update(userA, One, false);
            Assert.False(links.Exist(userA, One));
            Assert.Null(links.Select(userA, One, true));
            Assert.Equal($"extA{id}", links.Select(userA, One, false).account);
            Assert.True(links.Exist(userB, Two));

            // Update by account string moves the link to userC and turns it back on; link B keeps
            // userB.
            links.Update($"extA{id}", userC, true);
            Assert.Equal((userC, true), (links.Select($"extA{id}").userId, links.Select($"extA{id}").related));
            Assert.Equal(userB, links.Select($"extB{id}").userId);
        }

        [Fact]
        public void OnlyRelatedExistIgnoresATurnedOffLink()
        {
            var id = TestDatabase.NewId();
            ulong userOff = TestDatabase.NewId(), userOn = TestDatabase.NewId();
            links.Insert($"off{id}", userOff, One);
            links.Insert($"on{id}", userOn, One);
            links.Update(userOff, One, false);

            // onlyRelated: true skips a link that is turned off.
            Assert.False(links.Exist($"off{id}", onlyRelated: true));
            Assert.True(links.Exist($"off{id}", onlyRelated: false));
            Assert.True(links.Exist($"on{id}", onlyRelated: true));
        }
    }
}
