/*
 * Reads and writes a character's avatar item rows through the shared GameConnector.dbConnector.
 * Each call builds a TableAvatarItem and names the columns it reads or writes. Insert stores a
 * whole new row, and Update changes an existing one.
 */
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Database;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class AvatarItemDao
    {
        public IList<TableAvatarItem> Select(ulong characterId)
        {
			return GameConnector.dbConnector.Select<TableAvatarItem>(
				new { characterId = characterId }
				, new[]
				{
					"avatarItemCode"
					, "enhanceLevel"
					, "optionDivision"
					, "optionAbility"
				});
        }
		
		public void Insert(ulong characterId, int avatarItemCode,
			int enhanceLevel, int optionDivision, int optionAbility)
		{
			var row = new TableAvatarItem();
			row.characterId = characterId;
			row.avatarItemCode = avatarItemCode;
			row.enhanceLevel = enhanceLevel;
			row.optionDivision = optionDivision;
			row.optionAbility = optionAbility;
			// The timestamp comes from the local clock through DateTime.Now, as it does in Update.
			row.updateDatetime = System.DateTime.Now;

			GameConnector.dbConnector.Insert<TableAvatarItem>(row);
		}
		
		public void Update(ulong characterId, int avatarItemCode,
			int enhanceLevel, int optionDivision, int optionAbility)
		{
			// Only the three listed columns are written, so the other row fields are left unset.
			// The row is found by character, item code and optionDivision together, so
			// optionDivision cannot be changed through this method.
			var row = new TableAvatarItem();
			row.enhanceLevel = enhanceLevel;
			row.optionAbility = optionAbility;
			row.updateDatetime = System.DateTime.Now;

			GameConnector.dbConnector.Update<TableAvatarItem>(row, new
			{
				characterId = characterId,
				avatarItemCode = avatarItemCode,
				optionDivision = optionDivision,
			}, new[]
			{
				"enhanceLevel",
				"optionAbility",
				"updateDatetime"
			});
		}
    }
}
