/*
 * Stores which tutorials a character has completed. It reads the codes, inserts several at once
 * and deletes them all.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class TutorialDao
    {
        public IList<TableTutorial> Select(ulong characterId)
        {
            var where = new { characterId };
            // ReSharper disable once RedundantArgumentDefaultValue
            string[] columns = { "tutorialCode" };
            return GameConnector.dbConnector.Select<TableTutorial>(where, columns, false);
        }

        /// <summary>
        /// Builds one row per code, all sharing completedDatetime, and inserts them with a single
        /// list Insert. Duplicate codes in the array become duplicate rows in the list.
        /// </summary>
        public void Insert(ulong characterId, int[] tutorialCodes, DateTime completedDatetime)
        {
            IList<TableTutorial> dataList = new List<TableTutorial>();
            foreach (int code in tutorialCodes)
            {
                var data = new TableTutorial();
                data.characterId = characterId;
                data.tutorialCode = code;
                data.completedDatetime = completedDatetime;
                dataList.Add(data);
            }
            GameConnector.dbConnector.Insert(dataList);
        }

        public void Delete(ulong characterId)
        {
            var where = new { characterId };
            // The typed null supplies the table type for the generic Delete; all of the
            // character's tutorial rows are removed.
            GameConnector.dbConnector.Delete((TableTutorial)null, where);
        }
    }
}
