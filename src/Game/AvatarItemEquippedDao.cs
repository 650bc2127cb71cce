/*
 * Records which avatar item code sits in each equip slot of a character, with one row per
 * character and slot. Select lists the slots, Insert adds a slot row, and Update replaces the code
 * in an existing one.
 */
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Database;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class AvatarItemEquippedDao
    {
        public IList<TableAvatarItemEquipped> Select(ulong characterId)
        {
			return GameConnector.dbConnector.Select<TableAvatarItemEquipped>(
				new { characterId = characterId }
				, new[]
				{
					"equipSlotType"
					, "avatarItemCode"
				});
        }
		
		public void Insert(ulong characterId, sbyte equipType, int itemCode)
		{
			var row = new TableAvatarItemEquipped();
			row.characterId = characterId;
			// The equipType parameter is the value stored in the equipSlotType column.
			row.equipSlotType = equipType;
            row.avatarItemCode = itemCode;
			row.updateDatetime = System.DateTime.Now;
            
			GameConnector.dbConnector.Insert<TableAvatarItemEquipped>(row);
		}
		
		public void Update(ulong characterId, sbyte equipSlotType, int itemCode)
		{
			// The row is matched on character and slot alone, and only the item code and timestamp
			// are written.
			var row = new TableAvatarItemEquipped();
			row.avatarItemCode = itemCode;
			row.updateDatetime = System.DateTime.Now;
			
			GameConnector.dbConnector.Update<TableAvatarItemEquipped>(row, new
			{
				characterId = characterId,
				equipSlotType = equipSlotType
			}, new[]
			{
				"avatarItemCode",
				"updateDatetime"
			});
		}
    }
}
