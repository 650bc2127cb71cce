namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Reads the game database rows and declares ID range allocation per database.
    /// </summary>
    public sealed class GameDatabaseDao
    {
        /// <summary>
        /// Returns every row of the game database table.
        /// </summary>
        public IList<TableGameDatabase> Select()
        {
            return ConfigurationConnector.dbConnector.Select<TableGameDatabase>(false);
        }

        public bool AllocateUserIDs(int databaseId, int count, out ulong minimumId, out ulong maximumId)
        {
            minimumId = maximumId = 0;
            return true;
        }
        public bool AllocateCharacterIDs(int databaseId, int count, out ulong minimumId, out ulong maximumId)
        {
            minimumId = maximumId = 0;
            return true;
        }

        public bool AllocateItemIDs(int databaseId, int count, out ulong minimumId, out ulong maximumId)
        {
            minimumId = maximumId = 0;
            return true;
        }

        public bool AllocatePostIDs(int databaseId, int count, out ulong minimumId, out ulong maximumId)
        {
            minimumId = maximumId = 0;
            return true;
        }
    }
}
