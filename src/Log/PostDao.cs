/*
 * Writes one post log row. The ePostState and eRoute values are cast to byte before a TablePost is
 * built with 0 first and passed to LogConnector.dbConnector.Insert.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log {
    public sealed class PostDao {
        public void Insert(DateTime logTime, ulong userId, ulong characterId, ulong postNumber, ulong senderId, int itemCode, int amount, ePostState state, eRoute getRoute, bool opened, bool received) {
            var table = new TablePost(0, logTime, userId, characterId, postNumber, senderId, itemCode, amount, (byte)state, (byte)getRoute, opened, received);
            LogConnector.dbConnector.Insert(table);
        }
    }
}
