namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PelveBex.EvilOfDarkness.Orm.Dapper;

    /// <summary>
    /// 'table_player' row formatter
    /// </summary>
    public sealed class PlayerDao
    {
        #region Method_Select
        /// <summary>
        /// Returns only the user_id column, so every other field of each returned row stays at its
        /// default value.
        /// </summary>
        public IList<TablePlayer> GetAllUserIds()
        {
            string query = "SELECT `user_id` from `eod_game`.`table_player`";
            // The false argument is passed straight to the connector; its meaning is defined
            // there.
            return GameConnector.dbConnector.Query<TablePlayer>(query, false);
        }

        /// <summary>
        /// 유저 정보 조회
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <returns>조회 결과</returns>
        public TablePlayer GetPlayer(ulong userId, bool otherPlayer = false)
        {
            // Matches on userId alone; the otherPlayer argument has no effect on the query.
            object whereQuery = new { userId };
            // Only these columns are read, so fields left out such as vipLevel, vipPoint and
            // updateDatetime stay at their defaults on the returned object.
            var selectParam = new[] { "userId", "authenticationNumber", "nickname", "noticeState", "guardianLevel", "guardianExperience", "guardianStoneEnhancePoint", "moneyGamecashByBonus", "moneyGamecashByPurchase", "friendshipPoint", "currentBoughtPremiumPackage", "deletableFriendCount", "lastAccessedDatetime", "lastPlayedCharacter", "enableToChangeNickname", "representativeCharacter", "enableToChangeRepresentativeCharacterDatetime", "joinedGuildId", "guildCoin", "mileage", "cumulativeMileage", "isCompletedTutorial", "enableToGuildActivityDatetime", "guildAttendanceDatetime", "relatedAccountFacebook" };
            return GameConnector.dbConnector.SingleSelect<TablePlayer>(whereQuery, selectParam);
        }

        /// <summary>
        /// 유저 정보 조회
        /// </summary>
        /// <param name="authenticationNumber">인증번호</param>
        /// <returns>조회 결과</returns>
        public TablePlayer GetFromAuthNumber(ulong authenticationNumber)
        {
            // Looks the player up by authentication number instead of user ID, reading the same
            // column set as GetPlayer.
            object whereQuery = new { authenticationNumber };
            var selectParam = new[] { "userId", "authenticationNumber", "nickname", "noticeState", "guardianLevel", "guardianExperience", "guardianStoneEnhancePoint", "moneyGamecashByBonus", "moneyGamecashByPurchase", "friendshipPoint", "currentBoughtPremiumPackage", "deletableFriendCount", "lastAccessedDatetime", "lastPlayedCharacter", "enableToChangeNickname", "representativeCharacter", "enableToChangeRepresentativeCharacterDatetime", "joinedGuildId", "guildCoin", "mileage", "cumulativeMileage", "isCompletedTutorial", "enableToGuildActivityDatetime", "guildAttendanceDatetime", "relatedAccountFacebook" };
            return GameConnector.dbConnector.SingleSelect<TablePlayer>(whereQuery, selectParam);
        }

        /// <summary>
        /// 유저 정보 조회
        /// </summary>
        /// <param name="nickname">유저 닉네임</param>
        /// <returns>조회 결과</returns>
        public TablePlayer GetPlayer(string nickname)
        {
            // Matches on nickname, which is only useful while nicknames map to a single row.
            object whereQuery = new { nickname };
            var selectParam = new[] { "userId", "authenticationNumber", "nickname", "noticeState", "guardianLevel", "guardianExperience", "guardianStoneEnhancePoint", "moneyGamecashByBonus", "moneyGamecashByPurchase", "friendshipPoint", "currentBoughtPremiumPackage", "deletableFriendCount", "lastAccessedDatetime", "lastPlayedCharacter", "enableToChangeNickname", "representativeCharacter", "enableToChangeRepresentativeCharacterDatetime", "joinedGuildId", "guildCoin", "mileage", "cumulativeMileage", "isCompletedTutorial", "enableToGuildActivityDatetime", "guildAttendanceDatetime", "relatedAccountFacebook" };
            return GameConnector.dbConnector.SingleSelect<TablePlayer>(whereQuery, selectParam);
        }

        /// <summary>
        /// 닉네임 배치 검색
        /// </summary>
        /// <param name="nicknames">닉네임 배열</param>
        /// <param name="withNolock">NOLOCK 사용 여부</param>
        /// <returns>유저 테이블</returns>
        public IList<TablePlayer> GetBulk(string[] nicknames, bool withNolock = false)
        {
            // A null or empty array returns null rather than an empty list, so callers must check
            // for null.
            if (nicknames == null || nicknames.Length == 0)
                return null;

            var selectParameter = new[] { "userId", "authenticationNumber", "nickname", "noticeState", "guardianLevel", "guardianExperience", "guardianStoneEnhancePoint", "moneyGamecashByBonus", "moneyGamecashByPurchase", "friendshipPoint", "currentBoughtPremiumPackage", "deletableFriendCount", "lastAccessedDatetime", "lastPlayedCharacter", "enableToChangeNickname", "representativeCharacter", "enableToChangeRepresentativeCharacterDatetime", "joinedGuildId", "guildCoin", "mileage", "cumulativeMileage", "isCompletedTutorial", "enableToGuildActivityDatetime", "guildAttendanceDatetime", "relatedAccountFacebook" };

            return SelectBulk(nicknames, selectParameter, withNolock);
        }

        /// <summary>
        /// Reads a shorter column list than GetBulk for cases where only identity, level, character
        /// and guild fields are needed.
        /// </summary>
        public IList<TablePlayer> GetBulkCompact(string[] nicknames, bool withNolock = false)
        {
            if (nicknames == null || nicknames.Length == 0)
                return null;

            var selectParameter = new[] { "userId", "authenticationNumber", "nickname", "guardianLevel", "guardianExperience", "lastPlayedCharacter", "representativeCharacter", "joinedGuildId" };

            return SelectBulk(nicknames, selectParameter, withNolock);
        }

        /// <summary>
        /// between 로 along 테이블 추출
        /// </summary>
        /// <param name="guardianLevelMin"></param>
        /// <param name="guardianLevelMax"></param>
        /// <param name="selectCount"></param>
        /// <param name="withNolock"></param>
        /// <returns></returns>
        public IList<TablePlayer> GetBetweenGuardianLevel(int guardianLevelMin, int guardianLevelMax,
            int selectCount = 0, bool withNolock = false)
        {
            // Reads the same shorter column list as GetBulkCompact.
            var selectParameter = new[] { "userId", "authenticationNumber", "nickname", "guardianLevel", "guardianExperience", "lastPlayedCharacter", "representativeCharacter", "joinedGuildId" };

            // Both ends of BETWEEN are inclusive, so a range of 10 to 12 matches levels 10, 11 and
            // 12.
            var whereParameter = string.Format(" WHERE (`guardian_level` BETWEEN {0} AND {1})", guardianLevelMin, guardianLevelMax);
            
            // Zero or a negative count adds no LIMIT, so every matching row is returned.
            if(selectCount > 0)
                 whereParameter += string.Format(" LIMIT {0}", selectCount);

            return GameConnector.dbConnector.Select<TablePlayer>(whereParameter, selectParameter, withNolock);
        }

        /// <summary>
        /// 인증 시도 전 로그인 정보 반환
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public TablePlayer GetPlayerForLogin(ulong userId)
        {
            object whereQuery = new { userId };
            // Reads only userId and nickname, the two fields needed before authentication.
            var selectParam = new[] { "userId", "nickname" };
            return GameConnector.dbConnector.SingleSelect<TablePlayer>(whereQuery, selectParam);
        }

        /// <summary>
        /// GameServer 에서만 사용하는 검색용
        /// </summary>
        /// <param name="nickname"></param>
        /// <returns></returns>
        public TablePlayer SearchUserByNickname(string nickname)
        {
            object whereQuery = new { nickname };
            // Only userId is read; a null result means no player has that nickname.
            var selectParam = new[] { "userId" };
            return GameConnector.dbConnector.SingleSelect<TablePlayer>(whereQuery, selectParam);
        }

        /// <summary>
        /// 등록된 페이스북 이이디를 연동한 유저 목록
        /// </summary>
        /// <param name="facebookIds">페이스북 아이디 목록</param>
        /// <returns>유저 정보 목록</returns>
        public IList<TablePlayer> SearchUserByFacebookIds(string[] facebookIds)
        {
            // The ID list is built into the SQL text, with each value quoted and passed through
            // EscapeSqlString. An empty array finds no users.
            if (facebookIds.Length == 0)
                return new List<TablePlayer>();

            var whereQuery = "WHERE `related_account_facebook` IN (";
            for (int i = 0; i < facebookIds.Length; ++i)
            {
                var facebookId = facebookIds[i];
                // The closing parenthesis is added after the element at the last index.
                if (i == facebookIds.Length - 1)
                {
                    whereQuery += "'" + EscapeSqlString(facebookId) + "');";
                    continue;
                }
                
                whereQuery += "'" + EscapeSqlString(facebookId) + "', ";
            }
               
            var selectParam = new[] { "userId" };
            return GameConnector.dbConnector.Select<TablePlayer>(whereQuery, selectParam);
        }

        /// <summary>
        /// 친구 추천 목록
        /// </summary>
        /// <param name="exceptUserIds">검색을 제외할 유저 ID 목록</param>
        /// <param name="guardianLevel">가디언 레벨</param>
        /// <param name="friendRecommandValue">as-is 에서 레벨 차이, to-be 에서는 추천 범위</param>
        /// <returns>친구 추천 목록</returns>
        public IList<TablePlayer> GetRecommandFriends(IList<ulong> exceptUserIds, int guardianLevel, int friendRecommandValue)
        {
            // Picks a random starting user ID between 0 and MAX(user_id) - 1 and scans upward from
            // it, which avoids ordering the whole table by RAND().
            var query = "SELECT result.`user_id`"
                        + "   FROM (" 
                        + "          SELECT `user_id`"
                        + "            FROM `eod_game`.`table_player` AS t1" 
                        + "           INNER JOIN (SELECT CEIL(((SELECT MAX(`user_id`) FROM `eod_game`.`table_player`)-1)*RAND()) AS id) AS t2"
                        + "              ON `user_id` >= t2.`id`"
                        + "           WHERE `user_id` NOT IN (";

            // The IDs are unsigned numbers written directly into the NOT IN list; an empty list
            // produces "NOT IN ()", which MySQL rejects.
            for (int i = 0; i < exceptUserIds.Count; ++i)
            {
                var user = exceptUserIds[i];
                // No comma follows the element at the last index.
                if (i == exceptUserIds.Count - 1)
                {
                    query += user + string.Empty;
                    continue;
                }

                query += user + ", ";
            }

            // With a level of 30 and a value of 5, the range is 25 to 35; the value is used as a
            // half-width on each side.
            query += ") AND (`guardian_level` BETWEEN " + (guardianLevel - friendRecommandValue) + " AND " + (guardianLevel + friendRecommandValue) + ") ";
            // Leaves out players whose nickname begins with "[empty]".
            query += " AND `nickname` NOT LIKE '[empty]%' ";

            // The inner query takes the first 500 rows from the random start point, and the outer
            // query returns 20 of them in random order.
            query += " ORDER BY `user_id` LIMIT 500) AS result ORDER BY RAND() LIMIT 20; ";
            return GameConnector.dbConnector.Query<TablePlayer>(query, true);
        }

        /// <summary>
        /// 유저 테이블 존재 여부
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="authNumber">권한 번호</param>
        /// <returns></returns>
        public bool IsPlayerAuthentication(ulong userId, ulong authNumber)
        {
            // True only when both the user ID and the authentication number match the same row.
            return GameConnector.dbConnector.SelectExist<TablePlayer>(string.Format("WHERE (`user_id` = {0}) AND (`authentication_number` = {1})", userId, authNumber));
        }

        /// <summary>
        /// 유저 존재 여부
        /// </summary>
        /// <param name="authenticationNumber"></param>
        /// <returns></returns>
        public bool IsPlayerAuthentication(ulong authenticationNumber)
        {
            // Checks only that some row has this authentication number, without checking which
            // user owns it.
            var whereQuery = $"WHERE (`authentication_number` = {authenticationNumber})";
            return GameConnector.dbConnector.SelectExist<TablePlayer>(whereQuery);
        }
        #endregion

        public TablePlayer RefreshPurchaseData(ulong userId)
        {
            object whereQuery = new { userId };
            // Reads only currentBoughtPremiumPackage so the value can be refreshed after a
            // purchase.
            var selectParam = new[] { "currentBoughtPremiumPackage" };
            return GameConnector.dbConnector.SingleSelect<TablePlayer>(whereQuery, selectParam);
        }

        #region Method_Insert
        /// <summary>
        /// 유저 계정 생성
        /// </summary>
        /// <param name="tablePlayer"></param>
        public void Insert(TablePlayer tablePlayer)
        {
            // The columns written here differ from the SELECT lists: this includes vipLevel,
            // vipPoint and updateDatetime, and leaves out guildCoin, mileage and
            // cumulativeMileage.
            var insertParam = new[] { "userId", "authenticationNumber", "nickname", "noticeState", "vipLevel", "vipPoint", "guardianLevel", "guardianExperience", "guardianStoneEnhancePoint", "moneyGamecashByBonus", "moneyGamecashByPurchase", "friendshipPoint", "currentBoughtPremiumPackage", "deletableFriendCount", "lastAccessedDatetime", "lastPlayedCharacter", "enableToChangeNickname", "representativeCharacter", "enableToChangeRepresentativeCharacterDatetime", "joinedGuildId", "isCompletedTutorial", "enableToGuildActivityDatetime", "guildAttendanceDatetime", "relatedAccountFacebook", "updateDatetime" };
            GameConnector.dbConnector.Insert<TablePlayer>(tablePlayer, insertParam);
        }
        #endregion

        #region Method_Update
        /// <summary>
        /// 인증 로그인 시 유저 정보 갱신
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="authenticationNumber">유저 인증번호</param>
        /// <param name="lastLoginDatetime">마지막 로그인 시간</param>
        public void UpdatePlayerForAuthLogin(ulong userId, ulong authenticationNumber, DateTime lastLoginDatetime)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.lastAccessedDatetime = lastLoginDatetime;
            tablePlayer.updateDatetime = lastLoginDatetime;

            // The update only applies when the stored authentication number still matches, so a
            // stale number changes no row.
            object whereQuery = new { userId, authenticationNumber };
            var updateParam = new[] { "lastAccessedDatetime", "updateDatetime" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 입력 로그인(리커버리 모드) 시 유저 정보 갱신
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="authenticationNumber">유저 인증번호</param>
        /// <param name="lastLoginDatetime">마지막 로그인 시간</param>
        public void UpdatePlayerForInputLogin(ulong userId, ulong authenticationNumber, DateTime lastLoginDatetime)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.authenticationNumber = authenticationNumber;
            tablePlayer.lastAccessedDatetime = lastLoginDatetime;
            tablePlayer.updateDatetime = lastLoginDatetime;

            // Matches on userId alone because this call replaces the authentication number.
            object whereQuery = new { userId };
            var updateParam = new[] { "authenticationNumber", "lastAccessedDatetime", "updateDatetime" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 유저 인증번호 변경
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="authenticationNumber">인증 번호</param>
        public void UpdateAuthenticationNumber(ulong userId, ulong authenticationNumber)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.authenticationNumber = authenticationNumber;
            tablePlayer.updateDatetime = DateTime.Now;

            object whereQuery = new { userId };
            var updateParam = new[] { "authenticationNumber", "updateDatetime" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 닉네임 정보 갱신
        /// </summary>
        /// <param name="userId">유저 권한 번호</param>
        /// <param name="nickname">닉네임</param>
        /// <param name="enableToChange">닉네임 변경 가능 여부</param>
        public void UpdateNickname(ulong userId, string nickname, bool enableToChange)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.nickname = nickname;
            tablePlayer.enableToChangeNickname = enableToChange;
            tablePlayer.updateDatetime = DateTime.Now;

            object whereQuery = new { userId };
            var updateParam = new[] { "nickname", "enableToChangeNickname", "updateDatetime" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 공지사항 확인상태 갱신
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="noticeState">공지사항 확인상태</param>
        public void UpdateNoticeState(ulong userId, uint noticeState)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.noticeState = noticeState;

            object whereQuery = new { userId };
            var updateParam = new[] { "noticeState" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 서번트 강화석 강화 증가량 갱신
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="guardianStoneEnhancePoint">서번트 강화석 강화 증가량</param>
        public void UpdateGuardianStoneUpgradeCount(ulong userId, sbyte guardianStoneEnhancePoint)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.guardianStoneEnhancePoint = guardianStoneEnhancePoint;

            object whereQuery = new { userId };
            var updateParam = new[] { "guardianStoneEnhancePoint" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 소환사 레벨 경험치 갱신
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="guardianLevel">소환사(가디언) 레벨</param>
        /// <param name="guardianExperience">소환사(가디언) 경험치</param>
        public void UpdateGuardianExperience(ulong userId, int guardianLevel, long guardianExperience)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.guardianLevel = guardianLevel;
            tablePlayer.guardianExperience = guardianExperience;

            object whereQuery = new { userId };
            var updateParam = new[] { "guardianLevel", "guardianExperience" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 서번트 강화석 강화 증가량 갱신
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="guardianStoneEnhancePoint">서번트 강화석 강화 증가량</param>
        public void UpdateGuardianStoneEnhancePoint(ulong userId, sbyte guardianStoneEnhancePoint)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.guardianStoneEnhancePoint = guardianStoneEnhancePoint;

            object whereQuery = new { userId };
            var updateParam = new[] { "guardianStoneEnhancePoint" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 친밀도 정보 갱신
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="friendShipPoint"></param>
        public void UpdateFriendshipPoint(ulong userId, int friendShipPoint)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.friendshipPoint = friendShipPoint;

            object whereQuery = new { userId };
            var updateParam = new[] { "friendshipPoint" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 길드 코인 갱신
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="guildCoin">길드 코인</param>
        public void UpdateGuildCoin(ulong userId, int guildCoin)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.guildCoin = guildCoin;

            object whereQuery = new { userId };
            var updateParam = new[] { "guildCoin" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 마일리지 정보 갱신
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="mileage">마일리지</param>
        /// <param name="cumulativeMileage">누적 마일리지</param>
        public void UpdateMileage(ulong userId, int mileage, ulong cumulativeMileage)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.mileage = mileage;
            tablePlayer.cumulativeMileage = cumulativeMileage;

            object whereQuery = new { userId };
            var updateParam = new[] { "mileage", "cumulativeMileage" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 최고 구입 프리미엄 패키지 갱신
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="currentBoughtPremiumPackage">최고 구입 프리미엄 패키지</param>
        public void UpdateCurrentBoughtPremiumPackage(ulong userId, int currentBoughtPremiumPackage)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.currentBoughtPremiumPackage = currentBoughtPremiumPackage;

            object whereQuery = new { userId };
            var updateParam = new[] { "currentBoughtPremiumPackage" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 삭제 가능한 유저 제한 수 갱신
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="deletableFriendCount">삭제 가능한 유져 제한 수</param>
        public void UpdateDeletableFriendCount(ulong userId, sbyte deletableFriendCount)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.deletableFriendCount = deletableFriendCount;

            object whereQuery = new { userId };
            var updateParam = new[] { "deletableFriendCount" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 마지막 접속 캐릭터 정보 갱신
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="characterId">캐릭터 ID</param>
        public void UpdateLastPlayedCharacter(ulong userId, ulong characterId)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.lastPlayedCharacter = characterId;

            object whereQuery = new { userId };
            var updateParam = new[] { "lastPlayedCharacter" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// GameCash 갱신
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="moneyGameCashByPurchase">유료 재화</param>
        /// <param name="moneyGameCashByBonus">무료 재화</param>
        public void UpdateMoneyGameCash(ulong userId, int moneyGameCashByPurchase, int moneyGameCashByBonus)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.moneyGamecashByPurchase = moneyGameCashByPurchase;
            tablePlayer.moneyGamecashByBonus = moneyGameCashByBonus;

            object whereQuery = new { userId };
            var updateParam = new[] { "moneyGamecashByPurchase", "moneyGamecashByBonus" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 모든 유저의 길드 ID 리셋
        /// </summary>
        public void ResetGuildId()
        {
            // Sets joined_guild_id to 0 on every row of the table, since there is no WHERE clause.
            var update = "UPDATE `eod_game`.`table_player` SET `joined_guild_id` = 0;";
            GameConnector.dbConnector.Execute(update);
        }

        /// <summary>
        /// 가입한 길드 ID 갱신
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="guildId">길드 ID</param>
        public void UpdateGuildId(ulong userId, ulong guildId)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.joinedGuildId = guildId;

            object whereQuery = new { userId };
            var updateParam = new[] { "joinedGuildId" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 가입한 길드 ID 갱신
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="guildId">길드 ID</param>
        /// <param name="enableToGuildActivityDateTime"></param>
        /// <param name="guildAttendanceDateTime"></param>
        public void UpdateGuildInfo(ulong userId, ulong guildId, DateTime enableToGuildActivityDateTime, DateTime guildAttendanceDateTime)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.joinedGuildId = guildId;
            tablePlayer.enableToGuildActivityDatetime = enableToGuildActivityDateTime;
            tablePlayer.guildAttendanceDatetime = guildAttendanceDateTime;
            tablePlayer.updateDatetime = DateTime.Now;

            object whereQuery = new { userId };
            var updateParam = new[] { "joinedGuildId", "enableToGuildActivityDatetime", "guildAttendanceDatetime", "updateDatetime" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 유저 대표 캐릭터 정보 갱신
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="enableToNextDateTime"></param>
        /// <param name="characterId"></param>
        public void UpdateRepresentativeCharacter(ulong userId, DateTime enableToNextDateTime, ulong characterId)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.representativeCharacter = characterId;
            tablePlayer.enableToChangeRepresentativeCharacterDatetime = enableToNextDateTime;
            tablePlayer.updateDatetime = DateTime.Now;

            object whereQuery = new { userId };
            var updateParam = new[] { "representativeCharacter", "enableToChangeRepresentativeCharacterDatetime", "updateDatetime" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 길드 활동 날짜 정보 갱신
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="attendanceDateTime"></param>        
        public void UpdateGuildAttendance(ulong userId, DateTime attendanceDateTime)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.guildAttendanceDatetime = attendanceDateTime;
            tablePlayer.updateDatetime = DateTime.Now;

            object whereQuery = new { userId };
            var updateParam = new[] { "guildAttendanceDatetime", "updateDatetime"};

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 튜토리얼 완료 여부 설정
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="isCompletedTutorial"></param>
        public void UpdateCompleteTutorial(ulong userId, bool isCompletedTutorial)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.isCompletedTutorial = isCompletedTutorial;
            tablePlayer.updateDatetime = DateTime.Now;

            object whereQuery = new { userId };
            // updateDatetime is set on the object but is not in the column list, so it is not
            // written.
            var updateParam = new[] { "isCompletedTutorial" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 연동된 페이스북 계정 설정
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <param name="account">페이스북 계정</param>
        public void UpdateRelatedFacebookAccount(ulong userId, string account)
        {
            var tablePlayer = new TablePlayer();
            tablePlayer.relatedAccountFacebook = account;
            tablePlayer.updateDatetime = DateTime.Now;

            object whereQuery = new { userId };
            var updateParam = new[] { "relatedAccountFacebook", "updateDatetime" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }

        /// <summary>
        /// 유저 삭제, 실제 DB에서 제거하지 않고 닉네임을 시스템 닉네임으로 변경하여 삭제한 것처럼 리턴
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="nickname"></param>
        public void Delete(ulong userId, string nickname)
        {
            // The account row is kept; the nickname becomes "[deleted]" followed by the ID (user
            // 42 becomes "[deleted]42") and the Facebook link is cleared. The nickname argument is
            // not used.
            var tablePlayer = new TablePlayer();
            tablePlayer.nickname = "[deleted]" + userId;
            tablePlayer.relatedAccountFacebook = string.Empty;
            tablePlayer.updateDatetime = DateTime.Now;

            object whereQuery = new { userId };
            var updateParam = new[] { "nickname", "relatedAccountFacebook", "updateDatetime" };

            GameConnector.dbConnector.Update(tablePlayer, whereQuery, updateParam);
        }
        #endregion

        #region Method_Helper
        /// <summary>
        /// Builds an IN list of escaped, quoted nicknames and returns rows whose nickname appears
        /// in it.
        /// </summary>
        public IList<TablePlayer> SelectBulk(string[] nicknames, string[] selectParameters, bool withNolock = false)
        {
            if (nicknames == null || nicknames.Length == 0)
                return null;

            var selectBulk = new System.Text.StringBuilder("WHERE (`nickname` IN (");
            
            // lastIndex is the index of the last nickname that is written, so the list closes there.
            int lastIndex = Array.FindLastIndex(nicknames, n => !string.IsNullOrEmpty(n));
            for (int i = 0; i < nicknames.Length; i++)
            {
                var nickname = nicknames[i];
                System.Diagnostics.Debug.Assert(!string.IsNullOrEmpty(nickname));
                // Null or empty entries are skipped.
                if (string.IsNullOrEmpty(nickname))
                    continue;

                selectBulk.Append(string.Format("'{0}'", EscapeSqlString(nickname)));

                if(i < lastIndex)
                    selectBulk.Append(", ");
                else
                    selectBulk.Append("));");
            }

            return GameConnector.dbConnector.Select<TablePlayer>(selectBulk.ToString(), selectParameters, withNolock);
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value stays inside its SQL string literal. A
        /// null value becomes an empty string.
        /// </summary>
        private static string EscapeSqlString(string value)
        {
            if (value == null)
                return string.Empty;

            // Backslashes are replaced first; otherwise the backslashes added later would be
            // doubled again.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion
    }
}
