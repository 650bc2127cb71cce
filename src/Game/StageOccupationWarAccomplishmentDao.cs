namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;
    using System.Collections.Generic;
    using PelveBex.EvilOfDarkness.Orm.Dapper;

    /// <summary>
    /// 진행 중인 점령전 스테이지 정보에 대한 DAO 객체 입니다.
    /// </summary>
    public sealed class StageOccupationWarAccomplishmentDao
    {
        /// <summary>
        /// 사용자가 진행 중인 점령전의 스테이지 정보 목록을 조회합니다.
        /// </summary>
        /// <param name="userId">사용자 아이디값.</param>
        /// <returns>점령전 스테이지 정보 목록.</returns>
        public IList<TableStageOccupationWarAccomplishment> Select(ulong userId)
        {
            // Filters on the user alone, so rows for every war mode the user has come back
            // together.
            var where = new { userId };
            return GameConnector.dbConnector.Select<TableStageOccupationWarAccomplishment>(where);
        }

        /// <summary>
        /// 점령전 스테이지 정보를 추가합니다.
        /// </summary>
        /// <param name="userId">사용자 아이디값.</param>
        /// <param name="mode">점령전 모드.</param>
        /// <param name="stageAuthNumber">스테지 고유값.</param>
        /// <param name="startDateTime">시작 시간.</param>
        public void Insert(ulong userId, eOccupationWarMode mode, ulong stageAuthNumber, DateTime startDateTime)
        {
            // Local server time, not UTC, is stored as the row's update time.
            var nowDateTime = DateTime.Now;
            // The mode is stored as an sbyte, so enum values must stay within -128..127.
            var table = new TableStageOccupationWarAccomplishment(userId, (sbyte)mode, stageAuthNumber, startDateTime, nowDateTime);

            GameConnector.dbConnector.Insert(table);
        }

        /// <summary>
        /// 점령전 스테이지 정보를 갱신합니다.
        /// </summary>
        /// <param name="userId">사용자 아이디값.</param>
        /// <param name="mode">점령전 모드.</param>
        /// <param name="stageAuthNumber">스테지 고유값.</param>
        /// <param name="startDateTime">시작 시간.</param>
        public void Update(ulong userId, eOccupationWarMode mode, ulong stageAuthNumber, DateTime startDateTime)
        {
            var nowDateTime = DateTime.Now;
            var table = new TableStageOccupationWarAccomplishment(userId, (sbyte)mode, stageAuthNumber, startDateTime, nowDateTime);
            // A row is found by user and mode together, so each user has at most one stage row per
            // mode for this update to target.
            var where = new { userId, mode = (sbyte)mode };

            // Only these three columns are written; the user id and mode in the row stay as they
            // are.
            string[] updateColumnNames =
            {
                "stageAuthNumber",
                "startDatetime",
                "updateDatetime"
            };

            // The start time is whatever the caller passes, while the update time is always the
            // moment of this call.
            GameConnector.dbConnector.Update(table, where, updateColumnNames);
        }
    }
}
