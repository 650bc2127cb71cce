/*
 * Writes and reads general log rows keyed by user. Insert stores a protocol code together with
 * content, an error code and response text. Select returns one user's rows within an inclusive
 * log_time range.
 */
using System;
using System.Collections.Generic;

namespace PelveBex.EvilOfDarkness.Database.Log {
    public sealed class CommonDao {
        public void Insert(DateTime logTime, ulong userId, ulong characterId, int characterLevel, sbyte type, eProtocolCode protocolCode, string content, int errorCode, string responce) {
            // The protocol code is cast to int, so the row keeps the enum's number, not its name.
            // The leading 0 fills the same first slot the Select list calls logNo.
            var table = new TableCommon(0, logTime, userId, characterId, characterLevel, type, (int)protocolCode, content, errorCode, responce);
            LogConnector.dbConnector.Insert(table);
        }

        public IList<TableCommon> Select(string startDatetime, string endDatetime, ulong userId, bool withNolock = false) {
            // Unlike the character-scoped log Selects, this one matches on user_id only, so rows
            // for every character of that user are returned.
            string whereQuery = string.Format($" WHERE (`log_time` BETWEEN '{SqlText.Escape(startDatetime)}' AND '{SqlText.Escape(endDatetime)}') AND `user_id` = {userId}");
            string[] tableColumns = { "logNo", "logTime", "characterId", "characterLevel", "type", "protocolCode", "content", "errorCode", "response" };

            return LogConnector.dbConnector.Select<TableCommon>(whereQuery, tableColumns, withNolock);
        }
    }
}
