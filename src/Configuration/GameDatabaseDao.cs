namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Reads the game database rows and allocates ID ranges per database.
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
            return Allocate(databaseId, count, "allocatedMaxIdPlayer", out minimumId, out maximumId);
        }
        public bool AllocateCharacterIDs(int databaseId, int count, out ulong minimumId, out ulong maximumId)
        {
            return Allocate(databaseId, count, "allocatedMaxIdCharacter", out minimumId, out maximumId);
        }

        public bool AllocateItemIDs(int databaseId, int count, out ulong minimumId, out ulong maximumId)
        {
            return Allocate(databaseId, count, "allocatedMaxIdItem", out minimumId, out maximumId);
        }

        public bool AllocatePostIDs(int databaseId, int count, out ulong minimumId, out ulong maximumId)
        {
            return Allocate(databaseId, count, "allocatedMaxIdPost", out minimumId, out maximumId);
        }

        /// <summary>
        /// Hands out the count IDs after the field's maximum and moves the maximum. The update
        /// matches only while the row's maxima are still those read, so when another server
        /// allocated in between it matches nothing and the allocation starts over.
        /// </summary>
        private bool Allocate(int databaseId, int count, string field, out ulong minimumId, out ulong maximumId)
        {
            var maximum = typeof(TableGameDatabase).GetField(field);
            var options = new string[] { field };
            while (true)
            {
                var row = ConfigurationConnector.dbConnector.SingleSelect<TableGameDatabase>(new { databaseId = databaseId }, false);
                if (row == null)
                {
                    minimumId = maximumId = 0;
                    return false;
                }

                var key = new { databaseId = row.databaseId, allocatedMaxIdPlayer = row.allocatedMaxIdPlayer, allocatedMaxIdCharacter = row.allocatedMaxIdCharacter, allocatedMaxIdItem = row.allocatedMaxIdItem, allocatedMaxIdPost = row.allocatedMaxIdPost };
                minimumId = (ulong)maximum.GetValue(row) + 1;
                maximumId = minimumId + (ulong)count - 1;
                maximum.SetValue(row, maximumId);
                if (ConfigurationConnector.dbConnector.Update<TableGameDatabase>(row, key, options) > 0)
                    return true;
            }
        }
    }
}
