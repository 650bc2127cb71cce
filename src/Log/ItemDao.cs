/*
 * Writes and reads the item log through the shared log connector. Insert stores one row with logNo
 * 0. Select returns rows for one user and character whose log_time lies in an inclusive range.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    /// <summary>
    /// 아이템
    /// </summary>
    public sealed class ItemDao
    {
        public void Insert(System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, int amount, int afterAmount, byte getRoute, byte consumeRoute)
        {
            TableItem dbData = new TableItem(0, logTime, userId, characterId, characterLevel, generalTypeCode, amount, afterAmount, getRoute, consumeRoute);
            LogConnector.dbConnector.Insert(dbData);
        }
        public System.Collections.Generic.IList<TableItem> Select(string startDatetime, string endDatetime, ulong userId, ulong characterId, bool withNolock = false)
        {
            // The date bounds are escaped and quoted, and the ulong ids are written as digits.
            string condition = string.Format($" WHERE (`log_time` BETWEEN '{LogConnector.Escape(startDatetime)}' AND '{LogConnector.Escape(endDatetime)}') AND `user_id` = {userId} AND `character_id` = {characterId}");
            // Unlike the lists in the gem, gold, friendship point and rift stone Daos, this one
            // includes generalTypeCode.
            string[] columnList = { "logNo", "logTime", "characterId", "characterLevel", "generalTypeCode", "amount", "afterAmount", "getRoute", "consumeRoute" };

            return LogConnector.dbConnector.Select<TableItem>(condition, columnList, withNolock);
        }
    }
}
