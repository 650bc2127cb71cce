/*
 * Reports whether any common log user row has the given user ID, using the shared configuration
 * connector.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    using System.Diagnostics;

    public sealed class CommonLogUsersDao
    {
        public bool ExistCommonLogUser(ulong user_id)
        {
            string where = string.Format("WHERE (`user_id` = '{0}')", user_id);
            // Debug.Assert is compiled only into Debug builds.
            Debug.Assert(ConfigurationConnector.dbConnector != null);
            if (!ConfigurationConnector.dbConnector.SelectExist<TableCommonLogUsers>(where, false))
            {
                return false;
            }
            return true;
        }
    }
}
