/*
 * Maps each equip slot of a character to an equipment item id, with one row per character and
 * slot. Insert creates a slot row, Update changes the item id in it, and Select returns slot and
 * item pairs.
 */
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Database;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class EquipmentItemEquippedDao
    {
        public IList<TableEquipmentItemEquipped> Select(ulong characterId)
        {
			return GameConnector.dbConnector.Select<TableEquipmentItemEquipped>(
				new { characterId = characterId }
				, new[]
				{
					"equipSlotType"
					, "itemId"
				});
        }
		
		public void Insert(ulong characterId, sbyte equipSlotType, ulong itemId)
		{
			var row = new TableEquipmentItemEquipped();
			row.characterId = characterId;
			row.equipSlotType = equipSlotType;
			row.itemId = itemId;
			row.updateDatetime = System.DateTime.Now;

			GameConnector.dbConnector.Insert<TableEquipmentItemEquipped>(row);
		}
		
		public void Update(ulong characterId, sbyte equipSlotType, ulong itemId)
		{
			// The row is matched on character and slot, and only itemId and the timestamp are
			// written.
			var row = new TableEquipmentItemEquipped();
			row.itemId = itemId;
			row.updateDatetime = System.DateTime.Now;

			GameConnector.dbConnector.Update<TableEquipmentItemEquipped>(row, new
			{
				characterId = characterId,
				equipSlotType = equipSlotType
			}, new[]
			{
				"itemId",
				"updateDatetime"
			});
		}
    }
}
