/*
 * Groups three data-access objects. The constructor builds each one once, and readonly fields
 * expose them, so callers reach all three through one instance.
 */
namespace PelveBex.EvilOfDarkness.Database.Authentication
{
    public sealed class AuthenticationDao
    {
        public readonly AccountUserDao accountUserDao;
        public readonly AccountRelationshipDao accountRelationshipDao;
        public readonly ToolDao toolDao;

        public AuthenticationDao()
        {
            accountUserDao = new AccountUserDao();
            accountRelationshipDao = new AccountRelationshipDao();
            toolDao = new ToolDao();
        }
    }
}
