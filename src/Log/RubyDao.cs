/*
 * Records ruby changes and reads them back through LogConnector.dbConnector. Rows carry the
 * amount, the resulting balance and get and consume route codes. Select is limited to one user and
 * one character within a log_time range that includes both ends.
 */
using System;
using System.Collections.Generic;


namespace PelveBex.EvilOfDarkness.Database.Log {
    public sealed class RubyDao {
        public void Insert(DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, int amount, int afterAmount, byte getRoute, byte consumeRoute) {
            var table = new TableRuby(0, logTime, userId, characterId, characterLevel, generalTypeCode, amount, afterAmount, getRoute, consumeRoute);
            LogConnector.dbConnector.Insert(table);
        }

        public IList<TableRuby> Select(string startDatetime, string endDatetime, ulong userId, ulong characterId, bool withNolock = false) {
            // Escaped date strings are placed between single quotes. A backslash in a bound is
            // doubled by SqlText.Escape.
            string whereQuery = string.Format($" WHERE (`log_time` BETWEEN '{SqlText.Escape(startDatetime)}' AND '{SqlText.Escape(endDatetime)}') AND `user_id` = {userId} AND `character_id` = {characterId}");
            // Field-style names. userId and generalTypeCode are omitted from the request.
            string[] tableColumns = { "logNo", "logTime", "characterId", "characterLevel", "amount", "afterAmount", "getRoute", "consumeRoute" };

            return LogConnector.dbConnector.Select<TableRuby>(whereQuery, tableColumns, withNolock);
        }
    }
}
