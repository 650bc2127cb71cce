/*
 * Keeps in-game event rows keyed by no: Insert adds one, Delete removes one, and Select returns
 * those whose date range covers the present moment.
 */
using System.Collections.Generic;


namespace PelveBex.EvilOfDarkness.Database.Community
{
    public sealed class DaoTableInGameEvent
    {
        public IList<TableInGameEvent> Select()
        {
            // string.Format with no arguments returns the text unchanged. Both bounds are
            // inclusive and use the database server's NOW(), not the application clock.
            var sql = string.Format(" WHERE `start_date` <= NOW() AND `end_date` >= NOW()");
            var selectBy = new[]
            {
                nameof(TableInGameEvent.no),
                nameof(TableInGameEvent.type),
                nameof(TableInGameEvent.addition),
                nameof(TableInGameEvent.startDate),
                nameof(TableInGameEvent.endDate),
            };
            return CommunityDao.dbConnector.Select<TableInGameEvent>(sql, selectBy);
        }

        /// <summary>
        /// All five fields are written, and startDate and endDate are stored exactly as given.
        /// </summary>
        public void Insert(ulong no, int type, int addition, System.DateTime startDate, System.DateTime endDate)
        {
            var data = new TableInGameEvent()
            {
                no = no,
                type = type,
                addition = addition,
                startDate = startDate,
                endDate = endDate
            };

            CommunityDao.dbConnector.Insert(data);
        }

        public void Delete(ulong no)
        {
            var key = new { no = no };
            CommunityDao.dbConnector.Delete<TableInGameEvent>(whereKey: key);
        }
    }

}
