/*
 * Writes and reads the equipment log through the shared log connector. Insert stores one row with
 * logNo 0. Select returns rows for one user and character whose log_time falls within an inclusive
 * range given as escaped strings.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
	/// <summary>
	/// 장비
	/// </summary>
	public sealed class EquipmentDao
	{
		public void Insert(System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, ulong itemId, int generalTypeCode, int enhanceLevel, byte getRoute, byte consumeRoute)
		{
            TableEquipment dbData = new TableEquipment(0, logTime, userId, characterId, characterLevel, itemId, generalTypeCode, enhanceLevel, getRoute, consumeRoute);
			LogConnector.dbConnector.Insert(dbData);
		}

		/// <summary>
		/// 조회
		/// </summary>
		public System.Collections.Generic.IList<TableEquipment> Select(string startDatetime, string endDatetime, ulong userId, ulong characterId, bool withNolock = false)
		{
			// Both date bounds are escaped and quoted; the user and character ids are ulong values
			// written as digits.
			string condition = string.Format($" WHERE (`log_time` BETWEEN '{LogConnector.Escape(startDatetime)}' AND '{LogConnector.Escape(endDatetime)}') AND `user_id` = {userId} AND `character_id` = {characterId}");
			// itemId, userId and characterId are not in this list, although the filter uses the
			// two ids.
			string[] columnList = { "logNo", "logTime", "characterId", "characterLevel", "generalTypeCode", "enhanceLevel", "getRoute", "consumeRoute" };

			return LogConnector.dbConnector.Select<TableEquipment>(condition, columnList, withNolock);
		}
	}
}
