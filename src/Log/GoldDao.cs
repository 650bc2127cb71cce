/*
 * Writes and reads the gold log through the shared log connector. Insert stores one row with logNo
 * 0. Select filters by user, character and an inclusive log_time range.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
	/// <summary>
	/// 골드
	/// </summary>
	public sealed class GoldDao
	{
		public void Insert(System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, int amount, int afterAmount, byte getRoute, byte consumeRoute)
		{
            TableGold dbData = new TableGold(0, logTime, userId, characterId, characterLevel, generalTypeCode, amount, afterAmount, getRoute, consumeRoute);
			LogConnector.dbConnector.Insert(dbData);
		}

		/// <summary>
		/// 조회
		/// </summary>
		public System.Collections.Generic.IList<TableGold> Select(string startDatetime, string endDatetime, ulong userId, ulong characterId, bool withNolock = false)
		{
			// Only the two date strings go through Escape; the ulong ids are formatted as digits.
			string condition = string.Format($" WHERE (`log_time` BETWEEN '{LogConnector.Escape(startDatetime)}' AND '{LogConnector.Escape(endDatetime)}') AND `user_id` = {userId} AND `character_id` = {characterId}");
			// This list leaves out generalTypeCode, userId and characterId, so only these fields
			// are requested.
			string[] columnList = { "logNo", "logTime", "characterId", "characterLevel", "amount", "afterAmount", "getRoute", "consumeRoute" };

			return LogConnector.dbConnector.Select<TableGold>(condition, columnList, withNolock);
		}
	}
}
