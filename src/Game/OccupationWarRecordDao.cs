namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;
    using System.Collections.Generic;
    using PelveBex.EvilOfDarkness.Orm.Dapper;

    /// <summary>
    /// 점령전 스테이지 정보 기록에 대한 DAO 객체입니다.
    /// </summary>
    public sealed class OccupationWarRecordDao
    {
        /// <summary>
        /// 사용자에 대한 점령전 기록을 읽습니다.
        /// </summary>
        /// <param name="userId">사용자 고유영.</param>
        /// <param name="mode">점령전 모드.</param>
        /// <param name="seasonNumber">시즌 번호.</param>
        /// <returns>점령전 스테이지 기록 목록.</returns>
        public IList<TableOccupationWarRecord> Select(ulong userId, eOccupationWarMode mode, int seasonNumber)
        {
            // Filters by user, mode and season, so records from other seasons are never mixed into
            // the result.
            var where = new { userId, mode, seasonNumber };
            return GameConnector.dbConnector.Select<TableOccupationWarRecord>(where);
        }

        /// <summary>
        /// 점령전 기록을 추가합니다.
        /// </summary>
        /// <param name="userId">사용자 아이디값.</param>
        /// <param name="mode">점령전 모드.</param>
        /// <param name="seasonNumber">시즌 번호.</param>
        /// <param name="recordType">기록 형태.</param>
        /// <param name="record">기록.</param>
        /// <param name="grade">랭크 등급.</param>
        public void Insert(ulong userId, eOccupationWarMode mode, int seasonNumber, eOccupationWarRecordType recordType, int record, int grade)
        {
            // Mode and record type are both narrowed to sbyte, so their enum values must fit in
            // -128..127.
            var table = new TableOccupationWarRecord(userId, (sbyte)mode, seasonNumber, (sbyte)recordType, record, grade, DateTime.Now);

            // The column list is given explicitly, so only these seven columns are written on
            // insert.
            string[] insertColumnNames =
            {
                "userId",
                "mode",
                "seasonNumber",
                "recordType",
                "record",
                "grade",
                "updateDatetime"
            };

            GameConnector.dbConnector.Insert(table, insertColumnNames);
        }

        /// <summary>
        /// 점령전 기록을 갱신합니다.
        /// </summary>
        /// <param name="userId">사용자 아이디값.</param>
        /// <param name="mode">점령전 모드.</param>
        /// <param name="seasonNumber">시즌 번호.</param>
        /// <param name="recordType">기록 형태.</param>
        /// <param name="record">기록.</param>
        /// <param name="grade">랭크 등급.</param>
        public void Update(ulong userId, eOccupationWarMode mode, int seasonNumber, eOccupationWarRecordType recordType, int record, int grade)
        {
            var table = new TableOccupationWarRecord(userId, (sbyte)mode, seasonNumber, (sbyte)recordType, record, grade, DateTime.Now);
            // A record is found by user, mode, season and record type, so each user keeps one row
            // per record type in a season and mode.
            var where = new { userId, mode = (sbyte)mode, seasonNumber, recordType = (sbyte)recordType };

            // Only the record value and update time are changed; the grade column keeps the value
            // it already has in the table.
            string[] updateColumnNames =
            {
                "record",
                "updateDatetime"
            };

            // Update time is local server time, taken when the row object is built.
            GameConnector.dbConnector.Update(table, where, updateColumnNames);
        }
    }
}
