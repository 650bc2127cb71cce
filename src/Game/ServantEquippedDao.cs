/*
 * Stores which servant fills each equip slot of a character in table_servant_equipped through
 * GameConnector.dbConnector. A slot row is created with Insert and later reassigned with Update.
 * Update matches the row by character ID and slot index.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 'table_servant_equipped' row formatter
    /// </summary>
    public sealed class ServantEquippedDao
    {
        #region Method_Select
        public IList<TableServantEquipped> Select(ulong characterId)
        {
            object whereQuery = new { characterId };
            var selectParam = new[] { "equipSlotIndex", "servantCode" };
            return GameConnector.dbConnector.Select<TableServantEquipped>(whereQuery, selectParam);
        }
        #endregion

        #region Method_Insert
        public void Insert(ulong characterId, sbyte slotIndex, int servantCode)
        {
            var tableServantEquipped = new TableServantEquipped();
            tableServantEquipped.characterId = characterId;
            tableServantEquipped.equipSlotIndex = slotIndex;
            tableServantEquipped.servantCode = servantCode;
            tableServantEquipped.updateDatetime = DateTime.Now;

            // No column list is given, so every field of the object, including updateDatetime,
            // goes to the connector.
            GameConnector.dbConnector.Insert<TableServantEquipped>(tableServantEquipped);
        }
        #endregion

        #region Method_Update
        public void Update(ulong characterId, sbyte slotIndex, int servantCode)
        {
            var tableServantEquipped = new TableServantEquipped();
            tableServantEquipped.servantCode = servantCode;
            tableServantEquipped.updateDatetime = DateTime.Now;

            // slotIndex is named equipSlotIndex in the anonymous object so that the condition uses
            // the field name that Insert sets on TableServantEquipped.
            object whereQuery = new { characterId, equipSlotIndex = slotIndex };
            var updateParam = new[] { "servantCode" };

            GameConnector.dbConnector.Update<TableServantEquipped>(tableServantEquipped, whereQuery, updateParam);
        }
        #endregion
    }
}
