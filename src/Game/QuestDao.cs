/*
 * Keeps a character's quest progress rows in table_quest through GameConnector.dbConnector. Rows
 * are read and deleted by character ID alone. Update picks a single quest row by character ID
 * together with group ID, and it rewrites the row's type code, condition count, completion flag
 * and time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 'table_quest' row formatter
    /// </summary>
    public sealed class QuestDao
    {
        #region Method_Select
        public IList<TableQuest> Select(ulong characterId)
        {
            object whereQuery = new { characterId };
            var selectParam = new[] { "groupId", "generalTypeCode", "conditionCount", "isCompleted", "updateDatetime"};
            return GameConnector.dbConnector.Select<TableQuest>(whereQuery, selectParam);
        }
        #endregion

        #region Method_Insert
        public void Insert(ulong characterId, int groupId, int generalTypeCode, int conditionCount, bool isCompleted)
        {
            // characterId and groupId are set here because, with no column list, the insert takes
            // them from the object.
            var tableQuest = new TableQuest();
            tableQuest.characterId = characterId;
            tableQuest.groupId = groupId;
            tableQuest.generalTypeCode = generalTypeCode;
            tableQuest.conditionCount = conditionCount;
            tableQuest.isCompleted = isCompleted;
            tableQuest.updateDatetime = DateTime.Now;

            // Unlike most other inserts, no column list is given, so all fields of the object go
            // to the connector. That includes updateDatetime, set to the current time.
            GameConnector.dbConnector.Insert<TableQuest>(tableQuest);
        }
        #endregion

        #region Method_Update
        public void Update(ulong characterId, int groupId, int generalTypeCode, int conditionCount, bool isCompleted)
        {
            var tableQuest = new TableQuest();
            tableQuest.generalTypeCode = generalTypeCode;
            tableQuest.conditionCount = conditionCount;
            tableQuest.isCompleted = isCompleted;
            tableQuest.updateDatetime = DateTime.Now;

            // characterId and groupId serve only as match keys. They are not set on the entity,
            // because only the four listed columns are written.
            object whereQuery = new { characterId, groupId };
            var updateParam = new[] { "generalTypeCode", "conditionCount", "isCompleted", "updateDatetime" };

            GameConnector.dbConnector.Update<TableQuest>(tableQuest, whereQuery, updateParam);
        }
        #endregion

        #region Method_Delete
        public void Delete(ulong characterId)
        {
            object whereQuery = new { characterId };
            // A null entity with only a characterId condition targets every quest row of the
            // character.
            GameConnector.dbConnector.Delete<TableQuest>(null, whereQuery);
        }
        #endregion
    }
}
