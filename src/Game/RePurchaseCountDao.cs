/*
 * Stores purchase counts per character and product in table_re_purchase_count through
 * GameConnector.dbConnector. Each row holds a current count and a cumulative count. Insert starts
 * both at the same value. Update overwrites both with values the caller has already computed, so
 * any adding up happens before the call.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 'table_re_purchase_count' row formatter
    /// </summary>
    public sealed class RePurchaseCountDao
    {
        /// <summary>
        /// characterId is the only filter, so one row comes back for each product the character has
        /// a record for.
        /// </summary>
        public IList<TableRePurchaseCount> Select(ulong characterId)
        {
            object whereQuery = new { characterId };
            var selectParam = new[] { "productCode", "count", "accumulateCount", "updateDatetime"};
            return GameConnector.dbConnector.Select<TableRePurchaseCount>(whereQuery, selectParam);
        }

        public void Insert(ulong characterId, int productCode, int count, DateTime updateDatetime)
        {
            var tableRePurchaseCount = new TableRePurchaseCount();
            tableRePurchaseCount.characterId = characterId;
            tableRePurchaseCount.productCode = productCode;
            tableRePurchaseCount.count = count;
            // The cumulative count starts equal to the first count. For example, an insert with
            // count 1 stores count 1 and accumulateCount 1.
            tableRePurchaseCount.accumulateCount = (ulong)count;
            tableRePurchaseCount.updateDatetime = updateDatetime;

            GameConnector.dbConnector.Insert<TableRePurchaseCount>(tableRePurchaseCount);
        }

        public void Update(ulong characterId, int productCode, int count, ulong accumulateCount, DateTime updateDatetime)
        {
            var tableRePurchaseCount = new TableRePurchaseCount();
            tableRePurchaseCount.count = count;
            tableRePurchaseCount.accumulateCount = accumulateCount;
            tableRePurchaseCount.updateDatetime = updateDatetime;

            // A row is matched by the pair characterId and productCode. The caller supplies
            // updateDatetime instead of the method taking the current time.
            object whereQuery = new { characterId, productCode };
            var updateParam = new[] { "count", "accumulateCount", "updateDatetime" };

            GameConnector.dbConnector.Update<TableRePurchaseCount>(tableRePurchaseCount, whereQuery, updateParam);
        }

        /// <summary>
        /// Deletes every repurchase count row of the character.
        /// </summary>
        public void Delete(ulong characterId)
        {
            object whereQuery = new { characterId };
            GameConnector.dbConnector.Delete<TableRePurchaseCount>(null, whereQuery);
        }
    }
}
