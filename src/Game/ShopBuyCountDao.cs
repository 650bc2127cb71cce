/*
 * Keeps per-character purchase counts for each shop product, grouped under a user. A row is
 * identified by userId, characterId and productCode together. Update filters on all three and
 * rewrites only count and purchasedDatetime. Select and Delete filter on userId alone, so they
 * span every character of that user.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Database;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class ShopBuyCountDao
    {
        public IList<TableShopBuyCount> Select(ulong userId)
        {
            var where = new { userId };
            var by = new[] { "characterId", "productCode", "count", "purchasedDatetime" };
            return GameConnector.dbConnector.Select<TableShopBuyCount>(where, by);
        }

        /// <summary>
        /// count is an sbyte, so a tally above 127 cannot be passed in.
        /// </summary>
        public void Insert(ulong userId, ulong characterId, int productCode, sbyte count, DateTime purchasedDatetime)
        {
            var column = new TableShopBuyCount
            {
                userId = userId,
                characterId = characterId,
                productCode = productCode,
                count = count,
                purchasedDatetime = purchasedDatetime
            };
            GameConnector.dbConnector.Insert<TableShopBuyCount>(column);
        }

        public void Update(ulong userId, ulong characterId, int productCode, sbyte count, DateTime purchasedDatetime)
        {
            // Only the two written fields are filled; the key values go into the filter below
            // instead.
            var column = new TableShopBuyCount
            {
                count = count,
                purchasedDatetime = purchasedDatetime
            };
            // All three keys are needed. Without characterId, the update would hit the same
            // product for every character of the user.
            object where = new { userId, characterId, productCode };
            var doColumns = new[] { "count", "purchasedDatetime" };
            GameConnector.dbConnector.Update<TableShopBuyCount>(column, where, doColumns);
        }

        public void Delete(ulong userId)
        {
            object where = new { userId };
            GameConnector.dbConnector.Delete<TableShopBuyCount>(null, where);
        }
    }
}
