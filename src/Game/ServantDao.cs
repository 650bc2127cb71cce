/*
 * Keeps the servants a character owns in table_servant through GameConnector.dbConnector. Every
 * write except Insert matches one row by characterId and servantCode and stamps updateDatetime
 * with the current time. Update rewrites grade, level and experience together.
 * UpdateServantLevelExperience and UpdateServantGrade change only their own columns, so the other
 * columns keep their stored values.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 'table_servant' row formatter
    /// </summary>
    public sealed class ServantDao
    {
        #region Method_Select
        public IList<TableServant> Select(ulong characterId)
        {
            object whereQuery = new { characterId };
            // characterId and updateDatetime are not read back. Callers already know the character
            // and get code, grade, level and experience for each servant.
            var selectParam = new[] { "servantCode", "grade", "level", "experience" };
            return GameConnector.dbConnector.Select<TableServant>(whereQuery, selectParam);
        }
        #endregion

        #region Method_Insert
        public void Insert(ulong characterId, int servantCode, sbyte grade, int level, long experience)
        {
            var tableServant = new TableServant();
            tableServant.characterId = characterId;
            tableServant.servantCode = servantCode;
            tableServant.grade = grade;
            tableServant.level = level;
            tableServant.experience = experience;
            tableServant.updateDatetime = DateTime.Now;

            // The listed columns cover every field set above, so the new row gets the current time
            // as its updateDatetime.
            var insertParam = new[] { "characterId", "servantCode", "grade", "level", "experience", "updateDatetime" };
            GameConnector.dbConnector.Insert<TableServant>(tableServant, insertParam);
        }
        #endregion

        #region Method_Update
        public void Update(ulong characterId, int servantCode, sbyte grade, int level, long experience)
        {
            var tableServant = new TableServant();
            tableServant.grade = grade;
            tableServant.level = level;
            tableServant.experience = experience;
            tableServant.updateDatetime = DateTime.Now;

            object whereQuery = new { characterId, servantCode };
            var updateParam = new[] { "grade", "level", "experience", "updateDatetime" };

            GameConnector.dbConnector.Update<TableServant>(tableServant, whereQuery, updateParam);
        }

        /// <summary>
        /// Leaves grade as stored, whereas Update would overwrite it with the value passed in.
        /// </summary>
        public void UpdateServantLevelExperience(ulong characterId, int servantCode, int level, long experience)
        {
            var tableServant = new TableServant();
            tableServant.level = level;
            tableServant.experience = experience;
            tableServant.updateDatetime = DateTime.Now;

            object whereQuery = new { characterId, servantCode };
            var updateParam = new[] { "level", "experience", "updateDatetime" };

            GameConnector.dbConnector.Update<TableServant>(tableServant, whereQuery, updateParam);
        }

        public void UpdateServantGrade(ulong characterId, int servantCode, TableEnum.eSummonGrade grade)
        {
            var tableServant = new TableServant();
            // The enum is cast to sbyte, the type of the grade field, which Insert and Update take
            // directly.
            tableServant.grade = (sbyte)grade;
            tableServant.updateDatetime = DateTime.Now;

            object whereQuery = new { characterId, servantCode };
            var updateParam = new[] { "grade", "updateDatetime" };

            GameConnector.dbConnector.Update<TableServant>(tableServant, whereQuery, updateParam);
        }
        #endregion

        #region Method_Delete
        public void Delete(ulong characterId, int servantCode)
        {
            var tableServant = new TableServant();
            tableServant.characterId = characterId;
            tableServant.servantCode = servantCode;

            object whereQuery = new { characterId, servantCode };
            // The entity carries the same key values as the where object, so the delete targets
            // one servant of one character.
            GameConnector.dbConnector.Delete<TableServant>(tableServant, whereQuery);
        }
        #endregion
    }
}
