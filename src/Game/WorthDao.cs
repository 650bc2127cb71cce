using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class WorthDao
    {
        public IList<TableWorth> Select(ulong characterId)
        {
            var where = new { characterId };
            // ReSharper disable once RedundantArgumentDefaultValue
            string[] columns = { "worthCode", "amount" };

            return GameConnector.dbConnector.Select<TableWorth>(where, columns, false);
        }

        /// <summary>
        /// The same four fields are both set here and passed as insertColumns, so any change to
        /// this list changes which values are written.
        /// </summary>
        public void Insert(ulong characterId, int worthCode, int amount)
        {
            var data = new TableWorth();
            data.characterId = characterId;
            data.worthCode = worthCode;
            data.amount = amount;
            data.updateDatetime = DateTime.Now;
            string[] insertColumns = { "characterId", "worthCode", "amount", "updateDatetime" };

            GameConnector.dbConnector.Insert(data, insertColumns);
        }

        /// <summary>
        /// Overwrites the amount; it does not add to it, so the caller must pass the new total.
        /// </summary>
        public void Update(ulong characterId, int worthCode, int amount)
        {
            var data = new TableWorth();
            data.amount = amount;
            data.updateDatetime = DateTime.Now;
            var where = new { characterId, worthCode };
            string[] columns = { "amount", "updateDatetime" };

            GameConnector.dbConnector.Update(data, where, columns);
        }
    }
}
