/*
 * Lists and adds rows of tool.bulk_insert. Each row names a nickname, one reward code and its
 * count, the time the caller supplies, and who entered the row and why.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Tool {
    public class BulkInsertDao {
        public IList<TableBulkInsert> Select() =>
            ToolConnector.dbConnector.Select<TableBulkInsert>();

        /// <summary>
        /// no is not set, and any value returned by the connector's Insert is discarded.
        /// insertedDatetime comes from the caller rather than the clock.
        /// </summary>
        public void Insert(string nickname, int rewardCode, int rewardCount, DateTime insertedDatetime, string reasonText, string disposer) =>
            ToolConnector.dbConnector.Insert(new TableBulkInsert {
                nickname = nickname,
                rewardCode = rewardCode,
                rewardCount = rewardCount,
                insertedDatetime = insertedDatetime,
                reasonText = reasonText,
                disposer = disposer,
            });
    }
}
