namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;
    using System.Collections.Generic;
    using PelveBex.EvilOfDarkness.Orm.Dapper;

    /// <summary>
    /// 점령전 보상에 대한 DAO 객체입니다.
    /// </summary>
    public sealed class OccupationWarRewardDao
    {
        /// <summary>
        /// 유저의 처리 진행과 검수 중인 점령전 보상 목록을 조회합니다.
        /// </summary>
        /// <param name="userId">사용자 고유값.</param>
        /// <param name="mode">점령전 모드.</param>
        /// <param name="seasonNumber">시즌 번호.</param>
        /// <returns>유저의 처리 진행과 검수 중인 점령전 보상 목록.</returns>
        public IList<TableOccupationWarReward> SelectActivated(ulong userId, eOccupationWarMode mode, int seasonNumber)
        {
            // The filter is built as raw text instead of an anonymous-object filter because it
            // needs not-equal conditions on state. All inserted values are numbers, so no quoting
            // is needed. Example: user 7, season 3 gives "`user_id` = 7 AND `season_number` = 3",
            // followed by the two state exclusions; the table has no mode column.
            var whereText = string.Format(
                    "WHERE (`user_id` = {0}) AND (`season_number` = {2}) AND (`state` != {3}) AND (`state` != {4})", 
                    userId,
                    (sbyte)mode,
                    seasonNumber,
                    (sbyte)eAchievementState.COMPLETE,
                    (sbyte)eAchievementState.LOCKED);

            return GameConnector.dbConnector.Select<TableOccupationWarReward>(whereText);
        }

        /// <summary>
        /// 점령전 보상을 조회합니다.
        /// </summary>
        /// <param name="userId">사용자 고유값.</param>
        /// <param name="seasonNumber">시즌 번호.</param>
        /// <param name="rewardCode">보상 코드.</param>
        /// <returns>점령전 보상.</returns>
        public TableOccupationWarReward Select(ulong userId, int seasonNumber, int rewardCode)
        {
            // Mode is not part of this key, so one reward row covers a user, season and reward
            // code across all modes.
            var where = new { userId, seasonNumber, rewardCode };
            // Expects at most one matching row for the user, season and reward code.
            return GameConnector.dbConnector.SingleSelect<TableOccupationWarReward>(where);
        }

        /// <summary>
        /// 점령전 보상을 추가합니다.
        /// </summary>
        /// <param name="userId">사용자 고유값.</param>
        /// <param name="seasonNumber">시즌 번호.</param>
        /// <param name="rewardCode">보상 코드.</param>
        /// <param name="state">처리 상태.</param>
        public void Insert(ulong userId, int seasonNumber, int rewardCode, eAchievementState state)
        {
            var table = new TableOccupationWarReward(userId, seasonNumber, rewardCode, (sbyte)state, DateTime.Now);

            string[] insertColumnNames =
            {
                "userId",
                "seasonNumber",
                "rewardCode",
                "state",
                "updateDatetime"
            };

            GameConnector.dbConnector.Insert(table, insertColumnNames);
        }

        /// <summary>
        /// 점령전 보상을 갱신합니다.
        /// </summary>
        /// <param name="userId">사용자 고유값.</param>
        /// <param name="seasonNumber">시즌 번호.</param>
        /// <param name="rewardCode">보상 코드.</param>
        /// <param name="state">처리 상태.</param>
        public void Update(ulong userId, int seasonNumber, int rewardCode, eAchievementState state)
        {
            var table = new TableOccupationWarReward(userId, seasonNumber, rewardCode, (sbyte)state, DateTime.Now);
            // Uses the same three-part key as Select, so the row being changed is the one Select
            // would return.
            var where = new { userId, seasonNumber, rewardCode };

            // Only the state and update time change; the key columns stay as they are.
            string[] updateColumnNames =
            {
                "state",
                "updateDatetime"
            };

            GameConnector.dbConnector.Update(table, where, updateColumnNames);
        }
    }
}
