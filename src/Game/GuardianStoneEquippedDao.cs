/*
 * Tracks which guardian stone code is placed in each numbered slot of a character, with one row
 * per character and slot index. Select returns slot and code pairs, Insert creates a slot row, and
 * Update rewrites it.
 */
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Database;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class GuardianStoneEquippedDao
    {
        public IList<TableGuardianStoneEquipped> Select(ulong characterId)
        {
			return GameConnector.dbConnector.Select<TableGuardianStoneEquipped>(
				new { characterId = characterId }
				, new[]
				{
					"equipSlotIndex"
					, "guardianStoneCode"
				});
        }
		
		public void Insert(ulong characterId, sbyte slotIndex, int guardianStoneCode)
		{
			var row = new TableGuardianStoneEquipped();
			row.characterId = characterId;
			// slotIndex is stored as equipSlotIndex, and Update matches on that same column
			// together with the character.
			row.equipSlotIndex = slotIndex;
			row.guardianStoneCode = guardianStoneCode;
			// The timestamp comes from the local clock through DateTime.Now.
			row.updateDatetime = System.DateTime.Now;

			GameConnector.dbConnector.Insert<TableGuardianStoneEquipped>(row);
		}
		
		/// <summary>
		/// Writes the stone code and the update timestamp of one slot.
		/// </summary>
		public void Update(ulong characterId, sbyte slotIndex, int guardianStoneCode)
		{
			var row = new TableGuardianStoneEquipped();
			row.guardianStoneCode = guardianStoneCode;
			row.updateDatetime = System.DateTime.Now;

			GameConnector.dbConnector.Update<TableGuardianStoneEquipped>(row, new
			{
				characterId = characterId,
				equipSlotIndex = slotIndex
			}, new[]
			{
				"guardianStoneCode",
				"updateDatetime"
			});
		}
    }
}
