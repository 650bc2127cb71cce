/*
 * Reads and writes a user's monthly product rows through the shared GameConnector.dbConnector.
 * Filters are anonymous objects whose property names match TableMonthlyProduct members. Reads go
 * by user, or by user and productCode. Update targets one user and productCode pair and rewrites
 * only remainCount and updateDatetime. Delete filters on userId alone, so it covers every product
 * row of that user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class MonthlyProductDao
    {
        public IList<TableMonthlyProduct> Select(ulong userId)
        {
            // A userId filter alone can match several rows, one per product code the user holds,
            // so this overload returns a list.
            object where = new { userId };
            var by = new[] { "productCode", "remainCount", "updateDatetime" };
            return GameConnector.dbConnector.Select<TableMonthlyProduct>(where, by);
        }

        public TableMonthlyProduct Select(ulong userId, int productCode)
        {
            // Adding productCode to the filter narrows the match to one row, which is why
            // SingleSelect is used here.
            object where = new { userId, productCode };
            var by = new[] { "productCode", "remainCount", "updateDatetime" };
            return GameConnector.dbConnector.SingleSelect<TableMonthlyProduct>(where, by);
        }

        /// <summary>
        /// remainCount is an sbyte, so callers must keep it within -128 to 127.
        /// </summary>
        public void Insert(ulong userId, int productCode, sbyte remainCount, DateTime updateDatetime)
        {
            var column = new TableMonthlyProduct
            {
                userId = userId,
                productCode = productCode,
                remainCount = remainCount,
                updateDatetime = updateDatetime
            };
            GameConnector.dbConnector.Insert<TableMonthlyProduct>(column);
        }

        public void Update(ulong userId, int productCode, sbyte remainCount, DateTime updateDatetime)
        {
            // userId and productCode stay unset on this row object because they travel in the
            // filter. doColumns limits the write to the two fields that are filled here.
            var column = new TableMonthlyProduct
            {
                remainCount = remainCount,
                updateDatetime = updateDatetime
            };
            object where = new { userId, productCode };
            var doColumns = new[] { "remainCount", "updateDatetime" };
            GameConnector.dbConnector.Update<TableMonthlyProduct>(column, where, doColumns);
        }

        public void Delete(ulong userId)
        {
            // No productCode is given, so every monthly product row of the user is targeted.
            object where = new { userId };
            GameConnector.dbConnector.Delete<TableMonthlyProduct>(null, where);
        }
    }
}
