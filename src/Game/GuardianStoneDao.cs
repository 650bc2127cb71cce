/*
 * Stores guardian stones per character and stone code, with an existence check, single and
 * filtered reads, and an insert and update of level and state. Exist and SelectActived write their
 * conditions as formatted WHERE text. Select and Update pass their key values as anonymous
 * objects.
 */
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Database;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class GuardianStoneDao
    {
		public bool Exist(ulong characterId, int guardianStoneCode, bool withNolock = false)
		{
			return GameConnector.dbConnector.SelectExist<TableGuardianStone>(
				string.Format("WHERE (`character_id` = {0}) AND (`guardian_stone_code` = {1})",
				characterId, guardianStoneCode), withNolock);
		}

		public TableGuardianStone Select(ulong characterId, int guardianStoneCode, bool withNolock = false)
		{
			return GameConnector.dbConnector.SingleSelect<TableGuardianStone>(
				new
				{
					characterId = characterId,
					guardianStoneCode = guardianStoneCode
				}, new[]
				{
					"guardianStoneCode",
					"enhanceLevel"
				}, withNolock);
		}

		/// <summary>
		/// Filters on a state column equal to 0, which is written literally into the WHERE text.
		/// </summary>
		public IList<TableGuardianStone> SelectActived(ulong characterId, bool withNolock = false)
		{
			return GameConnector.dbConnector.Select<TableGuardianStone>(
				string.Format("WHERE (`character_id` = {0}) AND (`state` = 0)", characterId)
				, new[]
				{
					"guardianStoneCode",
					"enhanceLevel"
				}, withNolock);
		}

		public void Insert(ulong characterId, int guardianStoneCode, eItemState state, int enhanceLevel)
		{
			var row = new TableGuardianStone(characterId, guardianStoneCode, (sbyte)state,
				enhanceLevel, System.DateTime.Now);
			GameConnector.dbConnector.Insert<TableGuardianStone>(row);
		}
		
		public void Update(ulong characterId, int guardianStoneCode, eItemState state, int enhanceLevel)
		{
			// The constructor fills every field, but only enhanceLevel, state and updateDatetime
			// are written. Character and code serve only to find the row.
			var row = new TableGuardianStone(characterId, guardianStoneCode, (sbyte)state,
				enhanceLevel, System.DateTime.Now);

			GameConnector.dbConnector.Update<TableGuardianStone>(row, new
			{
				characterId = characterId,
				guardianStoneCode = guardianStoneCode
			}, new[]
			{
				"enhanceLevel",
				"state",
				"updateDatetime"
			});
		}
    }
}
