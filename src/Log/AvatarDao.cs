/*
 * Writes one avatar log row by packing the arguments into a TableAvatar, with 0 as its first
 * value, and passing it to LogConnector.dbConnector.Insert.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log {
    public sealed class AvatarDao {
        public void Insert(DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, byte getRoute) {
            var table = new TableAvatar(0, logTime, userId, characterId, characterLevel, generalTypeCode, getRoute);
            LogConnector.dbConnector.Insert(table);
        }
    }
}
