/*
 * Writes and reads admission log rows through LogConnector.dbConnector. Insert builds a
 * TableAdmission with 0 in its first slot. Select returns one character's rows whose log_time
 * falls within a range.
 */
using System;
using System.Collections.Generic;

namespace PelveBex.EvilOfDarkness.Database.Log {
    public sealed class AdmissionDao {
        public void Insert(DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, int amount, int afterAmount, byte getRoute, byte consumeRoute) {
            var table = new TableAdmission(0, logTime, userId, characterId, characterLevel, generalTypeCode, amount, afterAmount, getRoute, consumeRoute);
            LogConnector.dbConnector.Insert(table);
        }

        public IList<TableAdmission> Select(string startDatetime, string endDatetime, ulong userId, ulong characterId, bool withNolock = false) {
            // Both bounds go through SqlText.Escape before they are placed between quotes. The ids
            // are unsigned numbers, so they are written unquoted. BETWEEN keeps both ends, so a
            // row stamped exactly at either bound is included.
            string whereQuery = string.Format($" WHERE (`log_time` BETWEEN '{SqlText.Escape(startDatetime)}' AND '{SqlText.Escape(endDatetime)}') AND `user_id` = {userId} AND `character_id` = {characterId}");
            // Members are named in field form, not in the snake_case column form the WHERE text
            // uses. userId and generalTypeCode are not among the requested names.
            string[] tableColumns = { "logNo", "logTime", "characterId", "characterLevel", "amount", "afterAmount", "getRoute", "consumeRoute" };

            return LogConnector.dbConnector.Select<TableAdmission>(whereQuery, tableColumns, withNolock);
        }
    }
}
