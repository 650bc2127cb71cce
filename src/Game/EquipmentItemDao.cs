/*
 * Persists equipment item rows through single, owner-wide and bulk reads, an insert that returns
 * the connector's result for the new row, and column-specific updates. All three reads share the
 * same fourteen-column list and pass withNolock to the connector unchanged. Most updates match on
 * both itemId and ownerCharacterId, so they touch only an item the given character owns;
 * UpdateOptionFactor matches on itemId alone. The two bulk methods build their IN lists as text
 * from the numeric ids.
 */
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using PelveBex.Utility;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class EquipmentItemDao
    {
		/// <summary>
		/// Looks up one item by id alone, with no owner or state condition, so it can return items
		/// in any state.
		/// </summary>
		public TableEquipmentItem Select(ulong itemId, bool withNolock = false)
		{
			return GameConnector.dbConnector.SingleSelect<TableEquipmentItem>(
				new { itemId = itemId }
				, new[]
				{
					"itemId",
					"itemCode",
					"fixedOptions",
					"randomOptions",
					"optionFactor",
					"enhanceLevel",
					"runestoneSocketSize",
					"runestoneSocket1",
					"runestoneSocket2",
					"locked",
                    "optionChangeState",
                    "optionChangeTarget",
                    "optionChangeNominates",
                    "optionChangeCount",
				}, withNolock);
		}

		/// <summary>
		/// Returns only rows owned by the character whose state equals eItemState.ACTIVE.
		/// </summary>
		public IList<TableEquipmentItem> SelectActived(ulong characterId, bool withNolock = false)
		{
			return GameConnector.dbConnector.Select<TableEquipmentItem>(
				new
				{
					ownerCharacterId = characterId,
					state = (sbyte)eItemState.ACTIVE
				}, new[]
				{
					"itemId",
					"itemCode",
					"fixedOptions",
					"randomOptions",
					"optionFactor",
					"enhanceLevel",
					"runestoneSocketSize",
					"runestoneSocket1",
					"runestoneSocket2",
					"locked",
                    "optionChangeState",
                    "optionChangeTarget",
                    "optionChangeNominates",
                    "optionChangeCount",
				}, withNolock);
		}

		/// <summary>
		/// The ids are written straight into an IN list, separated by commas, so three ids 5, 8, 9
		/// give "IN(5, 8, 9)". No ids give an empty list.
		/// </summary>
		public IList<TableEquipmentItem> SelectBulk(ulong[] itemIds, bool withNolock = false)
		{
			if (0 == itemIds.Length)
				return new List<TableEquipmentItem>();

			var itemIdBuilder = new StringBuilder();
			var lastIndex = IndexInt.Last(itemIds.Length);
			for (int i = 0; i < itemIds.Length; ++i)
			{
				var itemId = itemIds[i];
				itemIdBuilder.Append(itemId);
				// The separator is added only while i is below lastIndex, so the final id has no
				// trailing comma.
				if (i < lastIndex)
					itemIdBuilder.Append(", ");
			}

			return GameConnector.dbConnector.Select<TableEquipmentItem>(
				string.Format("WHERE (`item_id` IN({0}))", itemIdBuilder.ToString())
				, new[]
				{
					"itemId",
					"itemCode",
					"fixedOptions",
					"randomOptions",
					"optionFactor",
					"enhanceLevel",
					"runestoneSocketSize",
					"runestoneSocket1",
					"runestoneSocket2",
					"locked",
                    "optionChangeState",
                    "optionChangeTarget",
                    "optionChangeNominates",
                    "optionChangeCount",
				}, withNolock);
		}
		
		public ulong Insert(ulong characterId, int itemCode,
			int enhanceLevel, string fixedOptionsJson, string randomOptionsJson,
			sbyte optionFactor, sbyte runestoneSocketSize)
		{
			// Only the eight listed columns are written; itemId, state, locked, the two rune
			// sockets and the option-change columns are not set by this insert. The method returns
			// whatever the connector's Insert gives back.
			var row = new TableEquipmentItem();
			row.itemCode = itemCode;
			row.enhanceLevel = enhanceLevel;
			row.ownerCharacterId = characterId;
			row.fixedOptions = fixedOptionsJson;
			row.randomOptions = randomOptionsJson;
			row.optionFactor = optionFactor;
			row.runestoneSocketSize = runestoneSocketSize;
			row.updateDatetime = System.DateTime.Now;

			return GameConnector.dbConnector.Insert<TableEquipmentItem>(row, new[]
			{
				"itemCode",
				"enhanceLevel",
				"ownerCharacterId",
				"fixedOptions",
				"randomOptions",
				"optionFactor",
				"runestoneSocketSize",
				"updateDatetime"
			});
		}
		
		public void UpdateEnhanceLevel(ulong characterId, ulong itemId, int enhanceLevel)
		{
			var row = new TableEquipmentItem();
			row.enhanceLevel = enhanceLevel;
			row.updateDatetime = System.DateTime.Now;

			GameConnector.dbConnector.Update<TableEquipmentItem>(row, new
			{
				itemId = itemId,
				ownerCharacterId = characterId
			}, new[]
			{
				"enhanceLevel",
				"updateDatetime"
			});
		}
		
		public void UpdateRuneStone(ulong characterId, ulong itemId, int runestoneSocket1, int runestoneSocket2)
		{
		
			// Unlike UpdateEnhanceLevel, this writes no updateDatetime, so the timestamp keeps its
			// previous value.
			var row = new TableEquipmentItem();
			row.runestoneSocket1 = runestoneSocket1;
			row.runestoneSocket2 = runestoneSocket2;
			GameConnector.dbConnector.Update<TableEquipmentItem>(row, new
			{
				itemId = itemId,
				ownerCharacterId = characterId
			}, new[]
			{
				"runestoneSocket1",
				"runestoneSocket2"
			});
		}
		
		/// <summary>
		/// The optionChangeType argument is stored in the optionChangeState column. All five option
		/// columns are written together in one update, and updateDatetime is not touched.
		/// </summary>
		public void UpdateEnchantOptions(ulong characterId, ulong itemId, string randomOptions, sbyte optionChangeType
			, int optionChangeTarget, string optionChangeNominates, int optionChangeCount)
		{
			var row = new TableEquipmentItem();
            row.randomOptions = randomOptions;
            row.optionChangeState = optionChangeType;
            row.optionChangeTarget = optionChangeTarget;
            row.optionChangeNominates = optionChangeNominates;
            row.optionChangeCount = optionChangeCount;
			GameConnector.dbConnector.Update<TableEquipmentItem>(row, new
			{
				itemId = itemId,
				ownerCharacterId = characterId
			}, new[]
			{
				"randomOptions",
				"optionChangeState",
				"optionChangeTarget",
				"optionChangeNominates",
				"optionChangeCount"
			});
		}

		/// <summary>
		/// The row is matched by itemId alone, with no owner condition, unlike the other updates
		/// here.
		/// </summary>
		public void UpdateOptionFactor(ulong itemId, sbyte optionFactor)
		{
			var row = new TableEquipmentItem();
			row.optionFactor = optionFactor;
			row.updateDatetime = System.DateTime.Now;
			GameConnector.dbConnector.Update<TableEquipmentItem>(row, new
			{
				itemId = itemId
			}, new[]
			{
				"optionFactor",
				"updateDatetime"
			});
		}
		
		public void UpdateLock(ulong characterId, ulong itemId, bool locked)
		{
			var row = new TableEquipmentItem();
			row.locked = locked;
			GameConnector.dbConnector.Update<TableEquipmentItem>(row, new
			{
				itemId = itemId,
				ownerCharacterId = characterId
			}, new[]
			{
				"locked"
			});
		}
		
		/// <summary>
		/// Writes only the state column, cast to sbyte. Like UpdateLock, it leaves updateDatetime
		/// unchanged.
		/// </summary>
		public void UpdateState(ulong characterId, ulong itemId, eItemState state)
		{
			var row = new TableEquipmentItem();
			row.state = (sbyte)state;

			GameConnector.dbConnector.Update<TableEquipmentItem>(row, new
			{
				itemId = itemId,
				ownerCharacterId = characterId
			}, new[]
			{
				"state"
			});
		}
		
		public void UpdateStateBulk(ulong characterId, ulong[] itemIds, eItemState state)
		{
			// A null or empty array returns before any SQL is built, so no update is sent.
			if (itemIds == null || 0 == itemIds.Length)
				return;

			var row = new TableEquipmentItem();
			row.state = (sbyte)state;
			var itemIdBuilder = new StringBuilder();
			var lastIndex = IndexInt.Last(itemIds.Length);
			for (int i = 0; i < itemIds.Length; ++i)
			{
				var itemId = itemIds[i];
				// Debug.Assert runs only in debug builds; release builds append the id without the
				// Define.Item.IsValidID check.
				Debug.Assert(Define.Item.IsValidID(itemId));
				itemIdBuilder.Append(itemId);
				if (i < lastIndex)
					itemIdBuilder.Append(", ");
			}
			// The owner condition is added to the same WHERE text. For example, ids 5 and 8 for
			// character 42 give IN(5, 8) AND owner_character_id = 42, so ids not owned by 42 keep
			// their state.
			GameConnector.dbConnector.Update<TableEquipmentItem>(row,
				 string.Format("WHERE (`item_id` IN({0})) AND (`owner_character_id` = {1})", itemIdBuilder.ToString(), characterId)
				, new[]
				{
					"state"
				});
		}
    }
}
