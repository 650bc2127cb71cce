/*
 * Reads chatting server rows through the shared ConfigurationConnector.dbConnector: the whole
 * table, or one row picked by server ID.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Collections;

    public sealed class ChattingServerDao
    {
        public IList<TableChattingServer> Select()
        {
            // Returns the rows in the order the connector gives them; nothing here filters or
            // sorts them.
            return ConfigurationConnector.dbConnector.Select<TableChattingServer>(false);
        }

        public TableChattingServer Select(ushort serverId)
        {
            object whereKey = new { serverId = serverId };
            string[] whereColumn = new string[] { "serverId", "url", "port" };
            return ConfigurationConnector.dbConnector.SingleSelect<TableChattingServer>(whereKey, whereColumn, false);
        }
    }
}
