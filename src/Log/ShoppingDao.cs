/*
 * Writes one shopping log row with guardian and character levels, product code, quantity bought
 * and a completed flag, using 0 as the first TableShopping value.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log {
    public sealed class ShoppingDao {
        public void Insert(DateTime logTime, ulong userId, ulong characterId, int guardianLevel, int characterLevel, int productCode, int buyAmount, bool completed) {
            var table = new TableShopping(0, logTime, userId, characterId, guardianLevel, characterLevel, productCode, buyAmount, completed);
            LogConnector.dbConnector.Insert(table);
        }
    }
}
