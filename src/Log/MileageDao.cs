/*
 * Records mileage changes and reads them back through LogConnector.dbConnector. Insert stores
 * amount, afterAmount and the two route bytes with 0 first. Select filters by one user, one
 * character and an inclusive log_time range built as SQL text.
 */
using System;
using System.Collections.Generic;


namespace PelveBex.EvilOfDarkness.Database.Log {
    public sealed class MileageDao {
        public void Insert(DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, int amount, int afterAmount, byte getRoute, byte consumeRoute) {
            var table = new TableMileage(0, logTime, userId, characterId, characterLevel, generalTypeCode, amount, afterAmount, getRoute, consumeRoute);
            LogConnector.dbConnector.Insert(table);
        }

        public IList<TableMileage> Select(string startDatetime, string endDatetime, ulong userId, ulong characterId, bool withNolock = false) {
            // The start and end strings are escaped and quoted, while userId and characterId are
            // embedded as plain numbers.
            string whereQuery = string.Format($" WHERE (`log_time` BETWEEN '{SqlText.Escape(startDatetime)}' AND '{SqlText.Escape(endDatetime)}') AND `user_id` = {userId} AND `character_id` = {characterId}");
            // The names follow the field spelling. userId and generalTypeCode are not requested.
            string[] tableColumns = { "logNo", "logTime", "characterId", "characterLevel", "amount", "afterAmount", "getRoute", "consumeRoute" };

            return LogConnector.dbConnector.Select<TableMileage>(whereQuery, tableColumns, withNolock);
        }
    }
}
