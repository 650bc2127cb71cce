/*
 * Records which story entries a character has completed. It offers a read of the codes, a
 * single-row insert and a delete of all of a character's rows.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class StoryDao
    {
        public IList<TableStory> Select(ulong characterId)
        {
            var where = new { characterId };
            // ReSharper disable once RedundantArgumentDefaultValue
            string[] columns = { "storyCode" };

            return GameConnector.dbConnector.Select<TableStory>(where, columns, false);
        }

        /// <summary>
        /// completedDatetime comes from the caller, not from DateTime.Now.
        /// </summary>
        public void Insert(ulong characterId, int storyCode, DateTime completedDatetime)
        {
            var data = new TableStory
            {
                characterId = characterId,
                storyCode = storyCode,
                completedDatetime = completedDatetime
            };
            GameConnector.dbConnector.Insert(data);
        }

        public void Delete(ulong characterId)
        {
            var where = new { characterId };
            // The typed null only supplies the generic type for Delete. The where object removes
            // every story row of the character.
            GameConnector.dbConnector.Delete((TableStory)null, where);
        }
    }
}
