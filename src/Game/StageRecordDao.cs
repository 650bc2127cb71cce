/*
 * Reads and writes the one row per character in the stage_record table through
 * GameConnector.dbConnector. The row holds progress for several stage modes: normal, elite, rift,
 * transcendence, weekly grades for each weekday, west and guardian raid. It also holds play-count
 * and reset bookkeeping and async arena state. Insert writes a whole row, Select loads it, and
 * Update overwrites it in full. Each narrow update builds a fresh TableStageRecord, sets only the
 * properties it changes, names them in a field list and filters on an anonymous { characterId },
 * so other columns keep their stored values. Only some updates also stamp updateDatetime.
 */
using System;




namespace PelveBex.EvilOfDarkness.Database.Game
{
	/// <summary>
	/// テーブル[stage_record]に対しての操作クラス
    /// キャラクターのステージ挑戦レコード情報（２０１６年３月追加）
	/// </summary>
	public sealed class StageRecordDao
	{


      /// <summary>
      /// 対戦相手作成用システムエログラフのAuthenticationNumberが存在するか確認処理
      /// </summary>
      /// <param name="authenticationNumber"></param>
      /// <returns></returns>
      public bool ExistArenaAsyncAuthNumber( ulong authenticationNumber )
      {
        // The ulong is formatted straight into the SQL text, so the clause holds only its decimal
        // digits, e.g. 12345 gives "WHERE (`arena_async_auth_number` = 12345)". Unlike the
        // property names used in the other methods, this fragment uses the snake_case column name,
        // because it is raw WHERE text rather than a field list.
        string stWhere = string.Format(
          "WHERE" +
          " (`arena_async_auth_number` = {0})"
        ,
          authenticationNumber
          );
        // The SelectExist result is returned as is. The false flag is the same one Select passes
        // to SingleSelect. The filter is on the auth number, not the character, so this checks
        // whether any character's row already holds that value, which UpdateArenaAsyncAuthNumber
        // and Insert are the ones to set.
        return GameConnector.dbConnector.SelectExist<TableStageRecord>( stWhere, false );
      }



		/// <summary>
		/// 選択処理
		/// <param name="characterId"></param>
		/// </summary>
		public TableStageRecord Select(ulong characterId)
		{
			// The anonymous object's single property characterId is the row filter here and in
			// every update below. The property name is what ties the value to the column, so
			// renaming the parameter would change the generated filter.
			object where = new { characterId };

			// Lists the properties to load. It matches Update's field list in content and order,
			// except that it includes arenaAsyncAuthNumber and omits updateDatetime. The key
			// characterId is not requested either. A new column has to be added here, in Update's
			// list, in Insert's constructor call and in Update's assignments to stay readable and
			// writable through the full-row paths.
			string[] selectFieldNames =
			{
        "callFriendRemainCount",
        "callFriendCountResetDatetime",
        "normalLastPlayedActNumber",
        "normalLastPlayedStageNumberInAct",
        "normalFarPlayedActNumber",
        "normalFarPlayedStageNumberInAct",
        "eliteLastPlayedActNumber",
        "eliteLastPlayedStageNumberInAct",
        "eliteFarPlayedActNumber",
        "eliteFarPlayedStageNumberInAct",
				"riftLastPlayedStageGrade",
				"riftFarPlayedStageGrade",
				"riftRemainPlayCount",
				"riftPlayCountMax",
				"riftResetCount",
				"riftResetDatetime",
				"transcendenceLastPlayedStageGrade",
				"transcendenceFarPlayedStageGrade",
				"weeklyLastPlayedStageGradeSunday",
				"weeklyFarPlayedStageGradeSunday",
				"weeklyLastPlayedStageGradeMonday",
				"weeklyFarPlayedStageGradeMonday",
				"weeklyLastPlayedStageGradeTuesday",
				"weeklyFarPlayedStageGradeTuesday",
				"weeklyLastPlayedStageGradeWednesday",
				"weeklyFarPlayedStageGradeWednesday",
				"weeklyLastPlayedStageGradeThursday",
				"weeklyFarPlayedStageGradeThursday",
				"weeklyLastPlayedStageGradeFriday",
				"weeklyFarPlayedStageGradeFriday",
				"weeklyLastPlayedStageGradeSaturday",
				"weeklyFarPlayedStageGradeSaturday",
				"weeklyRemainPlayCount",
				"weeklyPlayCountMax",
				"weeklyResetCount",
				"weeklyResetDatetime",
				"weeklyRepeatCount",
				"isRewardedFirstRepetitionWeekly",
                "westLastPlayedActNumber",
                "westLastPlayedStageNumberInAct",
                "westFarPlayedActNumber",
                "westFarPlayedStageNumberInAct",
                "guardianRaidLastPlayedStageGrade",
                "guardianRaidFarPlayedStageGrade",
                "guardianRaidRemainPlayCount",
                "guardianRaidPlayCountMax",
                "guardianRaidResetCount",
                "guardianRaidResetDatetime",
                "guardianRaidRepeatCount",
                "isRewardedFirstRepetitionGuardianRaid",
                "arenaAsyncAuthNumber",
                "arenaAsyncStartDatetime",
                "arenaAsyncRemainPlayCount",
                "arenaAsyncPlayCountMax",
                "arenaAsyncResetCount",
                "arenaAsyncResetDatetime",
                "arenaAsyncStraightWinCount",
                "arenaAsyncStraightDefeatCount",
			};

			// Loads at most the listed properties of the one row keyed by characterId. The call
			// and its result are passed back unchanged, with no check or conversion in this
			// method.
			return GameConnector.dbConnector.SingleSelect<TableStageRecord>(where, selectFieldNames, false);
		}

        /// <summary>
        /// 挿入処理
        /// </summary>
        public void Insert(
            ulong characterId,
            int callFriendRemainCount,
            DateTime callFriendCountResetDateTime,
            SByte lastPlayedActNormal,
            SByte lastPlayedStageNumberInActNormal,
            SByte farPlayedActNormal,
            SByte farPlayedStageNumberInActNormal,
            SByte lastPlayedActElite,
            SByte lastPlayedStageNumberInActElite,
            SByte farPlayedActElite,
            SByte farPlayedStageNumberInActElite,
            int lastPlayedStageGradeRift,
            int farPlayedStageGradeRift,
            int riftRemainPlayCount,
            int riftPlayCountMax,
            int riftResetCount,
            DateTime riftResetDateTime,
            int lastPlayedStageGradeTranscendence,
            int farPlayedStageGradeTranscendence,
            int[] lastPlayedStageGradesWeekly,
            int[] farPlayedStageGradesWeekly,
            int weeklyRemainPlayCount,
            int weeklyPlayCountMax,
            int weeklyResetCount,
            DateTime weeklyResetDateTime,
            int weeklyRepeatCount,
            bool isRewardedFirstRepetitionWeekly,
            SByte westLastPlayedActNumber,
            SByte westLastPlayedStageNumberInAct,
            SByte westFarPlayedActNumber,
            SByte westFarPlayedStageNumberInAct,
            int guardianRaidLastPlayedStageGrade,
            int guardianRaidFarPlayedStageGrade,
            int guardianRaidRemainPlayCount,
            int guardianRaidPlayCountMax,
            int guardianRaidResetCount,
            DateTime guardianRaidResetDateTime,
            int guardianRaidRepeatCount,
            bool isRewardedFirstRepetitionGuardianRaid,

            UInt64 arenaAsyncAuthNumber,
            DateTime arenaAsyncStartDatetime,
            int arenaAsyncRemainPlayCount,
            int arenaAsyncPlayCountMax,
            int arenaAsyncResetCount,
            DateTime arenaAsyncResetDatetime,
            Int32 arenaAsyncStraightWinCount,
            Int32 arenaAsyncStraightDefeatCount
            )
        {
            // Unpacks each weekly array by index: 0 is Sunday through 6 is Saturday, the same
            // numbering as System.DayOfWeek. A null or too-short array yields 0 for each missing
            // day, and entries past index 6 are ignored. For example, {5, 7, 9} gives Sunday 5,
            // Monday 7, Tuesday 9 and Wednesday to Saturday 0. The two arrays are checked
            // separately, so one may be null while the other is full.
            int weekIndex = 0;
            int lastPlayedWeeklySunday      = ( (lastPlayedStageGradesWeekly != null) && (lastPlayedStageGradesWeekly.Length > weekIndex ) ) ? lastPlayedStageGradesWeekly[weekIndex] : 0;
            int  farPlayedWeeklySunday      = ( ( farPlayedStageGradesWeekly != null) && (farPlayedStageGradesWeekly.Length > weekIndex ) ) ?  farPlayedStageGradesWeekly[weekIndex] : 0;

            // The same index test is repeated for each day, with weekIndex moved on so each pair
            // of lines reads one slot from each array.
            weekIndex = 1;
            int lastPlayedWeeklyMonday      = ((lastPlayedStageGradesWeekly != null) && (lastPlayedStageGradesWeekly.Length > weekIndex)) ? lastPlayedStageGradesWeekly[weekIndex] : 0;
            int farPlayedWeeklyMonday       = ((farPlayedStageGradesWeekly != null) && (farPlayedStageGradesWeekly.Length > weekIndex)) ? farPlayedStageGradesWeekly[weekIndex] : 0;

            weekIndex = 2;
            int lastPlayedWeeklyTuesday     = ((lastPlayedStageGradesWeekly != null) && (lastPlayedStageGradesWeekly.Length > weekIndex)) ? lastPlayedStageGradesWeekly[weekIndex] : 0;
            int farPlayedWeeklyTuesday      = ((farPlayedStageGradesWeekly != null) && (farPlayedStageGradesWeekly.Length > weekIndex)) ? farPlayedStageGradesWeekly[weekIndex] : 0;

            weekIndex = 3;
            int lastPlayedWeeklyWednesday   = ((lastPlayedStageGradesWeekly != null) && (lastPlayedStageGradesWeekly.Length > weekIndex)) ? lastPlayedStageGradesWeekly[weekIndex] : 0;
            int farPlayedWeeklyWednesday    = ((farPlayedStageGradesWeekly != null) && (farPlayedStageGradesWeekly.Length > weekIndex)) ? farPlayedStageGradesWeekly[weekIndex] : 0;

            weekIndex = 4;
            int lastPlayedWeeklyThursday    = ((lastPlayedStageGradesWeekly != null) && (lastPlayedStageGradesWeekly.Length > weekIndex)) ? lastPlayedStageGradesWeekly[weekIndex] : 0;
            int farPlayedWeeklyThursday     = ((farPlayedStageGradesWeekly != null) && (farPlayedStageGradesWeekly.Length > weekIndex)) ? farPlayedStageGradesWeekly[weekIndex] : 0;

            weekIndex = 5;
            int lastPlayedWeeklyFriday      = ((lastPlayedStageGradesWeekly != null) && (lastPlayedStageGradesWeekly.Length > weekIndex)) ? lastPlayedStageGradesWeekly[weekIndex] : 0;
            int farPlayedWeeklyFriday       = ((farPlayedStageGradesWeekly != null) && (farPlayedStageGradesWeekly.Length > weekIndex)) ? farPlayedStageGradesWeekly[weekIndex] : 0;

            // Index 6 is the last slot read. An array of length 7 fills every weekday and nothing
            // beyond it is used.
            weekIndex = 6;
            int lastPlayedWeeklySaturday    = ((lastPlayedStageGradesWeekly != null) && (lastPlayedStageGradesWeekly.Length > weekIndex)) ? lastPlayedStageGradesWeekly[weekIndex] : 0;
            int farPlayedWeeklySaturday     = ((farPlayedStageGradesWeekly != null) && (farPlayedStageGradesWeekly.Length > weekIndex)) ? farPlayedStageGradesWeekly[weekIndex] : 0;

			// Arguments go to the constructor by position, so this order must match its parameter
			// list exactly. Many neighbours share a type (int, SByte, DateTime), so swapping two
			// of them would still compile but store values in the wrong columns. The final
			// DateTime.Now is the one value here not taken from the caller.
			TableStageRecord table = new TableStageRecord(
                characterId,
                callFriendRemainCount,
                callFriendCountResetDateTime,
                lastPlayedActNormal,
                lastPlayedStageNumberInActNormal,
                farPlayedActNormal,
                farPlayedStageNumberInActNormal,
                lastPlayedActElite,
                lastPlayedStageNumberInActElite,
                farPlayedActElite,
                farPlayedStageNumberInActElite,
                lastPlayedStageGradeRift,
                farPlayedStageGradeRift,
                riftRemainPlayCount,
                riftPlayCountMax,
                riftResetCount,
                riftResetDateTime,
                lastPlayedStageGradeTranscendence,
                farPlayedStageGradeTranscendence,
                lastPlayedWeeklySunday,
                farPlayedWeeklySunday,
                lastPlayedWeeklyMonday,
                farPlayedWeeklyMonday,
                lastPlayedWeeklyTuesday,
                farPlayedWeeklyTuesday,
                lastPlayedWeeklyWednesday,
                farPlayedWeeklyWednesday,
                lastPlayedWeeklyThursday,
                farPlayedWeeklyThursday,
                lastPlayedWeeklyFriday,
                farPlayedWeeklyFriday,
                lastPlayedWeeklySaturday,
                farPlayedWeeklySaturday,
                weeklyRemainPlayCount,
                weeklyPlayCountMax,
                weeklyResetCount,
                weeklyResetDateTime,
                weeklyRepeatCount,
                isRewardedFirstRepetitionWeekly,
                westLastPlayedActNumber,
                westLastPlayedStageNumberInAct,
                westFarPlayedActNumber,
                westFarPlayedStageNumberInAct,
                guardianRaidLastPlayedStageGrade,
                guardianRaidFarPlayedStageGrade,
                guardianRaidRemainPlayCount,
                guardianRaidPlayCountMax,
                guardianRaidResetCount,
                guardianRaidResetDateTime,
                guardianRaidRepeatCount,
                isRewardedFirstRepetitionGuardianRaid,

                arenaAsyncAuthNumber,
                arenaAsyncStartDatetime,
                arenaAsyncRemainPlayCount,
                arenaAsyncPlayCountMax,
                arenaAsyncResetCount,
                arenaAsyncResetDatetime,
                arenaAsyncStraightWinCount,
                arenaAsyncStraightDefeatCount,
                DateTime.Now
				);

			// Insert is the only path here that takes arenaAsyncAuthNumber as an argument. The
			// update methods change it only through UpdateArenaAsyncAuthNumber.
			GameConnector.dbConnector.Insert<TableStageRecord>(table);
        }

        /// <summary>
        /// 更新処理
        /// </summary>
        public void Update(
            ulong characterId,
            int callFriendRemainCount,
            DateTime callFriendCountResetDateTime,
            SByte lastPlayedActNormal,
            SByte lastPlayedStageNumberInActNormal,
            SByte farPlayedActNormal,
            SByte farPlayedStageNumberInActNormal,
            SByte lastPlayedActElite,
            SByte lastPlayedStageNumberInActElite,
            SByte farPlayedActElite,
            SByte farPlayedStageNumberInActElite,
            int lastPlayedStageGradeRift,
            int farPlayedStageGradeRift,
            int riftRemainPlayCount,
            int riftPlayCountMax,
            int riftResetCount,
            DateTime riftResetDateTime,
            int lastPlayedStageGradeTranscendence,
            int farPlayedStageGradeTranscendence,
            int[] lastPlayedStageGradesWeekly,
            int[] farPlayedStageGradesWeekly,
            int weeklyRemainPlayCount,
            int weeklyPlayCountMax,
            int weeklyResetCount,
            DateTime weeklyResetDateTime,
            int weeklyRepeatCount,
            bool isRewardedFirstRepetitionWeekly,
            SByte westLastPlayedActNumber,
            SByte westLastPlayedStageNumberInAct,
            SByte westFarPlayedActNumber,
            SByte westFarPlayedStageNumberInAct,
            int guardianRaidLastPlayedStageGrade,
            int guardianRaidFarPlayedStageGrade,
            int guardianRaidRemainPlayCount,
            int guardianRaidPlayCountMax,
            int guardianRaidResetCount,
            DateTime guardianRaidResetDateTime,
            int guardianRaidRepeatCount,
            bool isRewardedFirstRepetitionGuardianRaid,

            DateTime arenaAsyncStartDatetime,
            int arenaAsyncRemainPlayCount,
            int arenaAsyncPlayCountMax,
            int arenaAsyncResetCount,
            DateTime arenaAsyncResetDatetime,
            Int32 arenaAsyncStraightWinCount,
            Int32 arenaAsyncStraightDefeatCount
            )
        {
            // Starts from an empty record. Only properties that are both assigned below and named
            // in updateFieldNames reach the database, so the list, not the assignments, decides
            // what is written.
            TableStageRecord table = new TableStageRecord();

            // characterId is set on the record, but the filter built further down is what picks
            // the row. The field list never names characterId, so the key itself is not rewritten.
            table.characterId = characterId;
            table.callFriendRemainCount = callFriendRemainCount;
            table.callFriendCountResetDatetime = callFriendCountResetDateTime;
            table.normalLastPlayedActNumber = lastPlayedActNormal;
            table.normalLastPlayedStageNumberInAct = lastPlayedStageNumberInActNormal;
            table.normalFarPlayedActNumber = farPlayedActNormal;
            table.normalFarPlayedStageNumberInAct = farPlayedStageNumberInActNormal;
            table.eliteLastPlayedActNumber = lastPlayedActElite;
            table.eliteLastPlayedStageNumberInAct = lastPlayedStageNumberInActElite;
            table.eliteFarPlayedActNumber = farPlayedActElite;
            table.eliteFarPlayedStageNumberInAct = farPlayedStageNumberInActElite;
            table.riftLastPlayedStageGrade = lastPlayedStageGradeRift;
            table.riftFarPlayedStageGrade = farPlayedStageGradeRift;
            table.riftRemainPlayCount = riftRemainPlayCount;
            table.riftPlayCountMax = riftPlayCountMax;
            table.riftResetCount = riftResetCount;
            table.riftResetDatetime = riftResetDateTime;
            table.transcendenceLastPlayedStageGrade = lastPlayedStageGradeTranscendence;
            table.transcendenceFarPlayedStageGrade = farPlayedStageGradeTranscendence;
            {
                // Same per-day unpacking as in Insert: index 0 to 6 maps Sunday to Saturday, and a
                // null or short array writes 0 for the missing days. Writing 0 here replaces
                // whatever grade the row held for that day. The braces keep weekIndex local to
                // this block.
                int weekIndex = 0;
                table.weeklyLastPlayedStageGradeSunday  = ((lastPlayedStageGradesWeekly != null) && (lastPlayedStageGradesWeekly.Length > weekIndex)) ? lastPlayedStageGradesWeekly[weekIndex] : 0;
                table.weeklyFarPlayedStageGradeSunday   = ((farPlayedStageGradesWeekly != null) && (farPlayedStageGradesWeekly.Length > weekIndex)) ? farPlayedStageGradesWeekly[weekIndex] : 0;

                weekIndex = 1;
                table.weeklyLastPlayedStageGradeMonday  = ((lastPlayedStageGradesWeekly != null) && (lastPlayedStageGradesWeekly.Length > weekIndex)) ? lastPlayedStageGradesWeekly[weekIndex] : 0;
                table.weeklyFarPlayedStageGradeMonday   = ((farPlayedStageGradesWeekly != null) && (farPlayedStageGradesWeekly.Length > weekIndex)) ? farPlayedStageGradesWeekly[weekIndex] : 0;

                weekIndex = 2;
                table.weeklyLastPlayedStageGradeTuesday = ((lastPlayedStageGradesWeekly != null) && (lastPlayedStageGradesWeekly.Length > weekIndex)) ? lastPlayedStageGradesWeekly[weekIndex] : 0;
                table.weeklyFarPlayedStageGradeTuesday  = ((farPlayedStageGradesWeekly != null) && (farPlayedStageGradesWeekly.Length > weekIndex)) ? farPlayedStageGradesWeekly[weekIndex] : 0;

                weekIndex = 3;
                table.weeklyLastPlayedStageGradeWednesday = ((lastPlayedStageGradesWeekly != null) && (lastPlayedStageGradesWeekly.Length > weekIndex)) ? lastPlayedStageGradesWeekly[weekIndex] : 0;
                table.weeklyFarPlayedStageGradeWednesday  = ((farPlayedStageGradesWeekly != null) && (farPlayedStageGradesWeekly.Length > weekIndex)) ? farPlayedStageGradesWeekly[weekIndex] : 0;

                weekIndex = 4;
                table.weeklyLastPlayedStageGradeThursday = ((lastPlayedStageGradesWeekly != null) && (lastPlayedStageGradesWeekly.Length > weekIndex)) ? lastPlayedStageGradesWeekly[weekIndex] : 0;
                table.weeklyFarPlayedStageGradeThursday  = ((farPlayedStageGradesWeekly != null) && (farPlayedStageGradesWeekly.Length > weekIndex)) ? farPlayedStageGradesWeekly[weekIndex] : 0;

                weekIndex = 5;
                table.weeklyLastPlayedStageGradeFriday = ((lastPlayedStageGradesWeekly != null) && (lastPlayedStageGradesWeekly.Length > weekIndex)) ? lastPlayedStageGradesWeekly[weekIndex] : 0;
                table.weeklyFarPlayedStageGradeFriday  = ((farPlayedStageGradesWeekly != null) && (farPlayedStageGradesWeekly.Length > weekIndex)) ? farPlayedStageGradesWeekly[weekIndex] : 0;

                weekIndex = 6;
                table.weeklyLastPlayedStageGradeSaturday = ((lastPlayedStageGradesWeekly != null) && (lastPlayedStageGradesWeekly.Length > weekIndex)) ? lastPlayedStageGradesWeekly[weekIndex] : 0;
                table.weeklyFarPlayedStageGradeSaturday  = ((farPlayedStageGradesWeekly != null) && (farPlayedStageGradesWeekly.Length > weekIndex)) ? farPlayedStageGradesWeekly[weekIndex] : 0;
            }

            // These assignments are not in the same order as the field list. That does not matter,
            // because each value is matched to its column by property name.
            table.weeklyResetCount = weeklyResetCount;
            table.weeklyRemainPlayCount = weeklyRemainPlayCount;
            table.weeklyPlayCountMax = weeklyPlayCountMax;
            table.weeklyResetDatetime = weeklyResetDateTime;
            table.weeklyRepeatCount = weeklyRepeatCount;
            table.isRewardedFirstRepetitionWeekly = isRewardedFirstRepetitionWeekly;
            table.westLastPlayedActNumber = westLastPlayedActNumber;
            table.westLastPlayedStageNumberInAct = westLastPlayedStageNumberInAct;
            table.westFarPlayedActNumber = westFarPlayedActNumber;
            table.westFarPlayedStageNumberInAct = westFarPlayedStageNumberInAct;
            table.guardianRaidLastPlayedStageGrade = guardianRaidLastPlayedStageGrade;
            table.guardianRaidFarPlayedStageGrade = guardianRaidFarPlayedStageGrade;
            table.guardianRaidRemainPlayCount = guardianRaidRemainPlayCount;
            table.guardianRaidPlayCountMax = guardianRaidPlayCountMax;
            table.guardianRaidResetCount = guardianRaidResetCount;
            table.guardianRaidResetDatetime = guardianRaidResetDateTime;
            table.guardianRaidRepeatCount = guardianRaidRepeatCount;
            table.isRewardedFirstRepetitionGuardianRaid = isRewardedFirstRepetitionGuardianRaid;

            // arenaAsyncAuthNumber is not assigned on this path, matching its absence from the
            // field list below. Its stored value survives a full update.
            table.arenaAsyncStartDatetime = arenaAsyncStartDatetime;
            table.arenaAsyncRemainPlayCount = arenaAsyncRemainPlayCount;
            table.arenaAsyncPlayCountMax = arenaAsyncPlayCountMax;
            table.arenaAsyncResetCount = arenaAsyncResetCount;
            table.arenaAsyncResetDatetime = arenaAsyncResetDatetime;
            table.arenaAsyncStraightWinCount = arenaAsyncStraightWinCount;
            table.arenaAsyncStraightDefeatCount = arenaAsyncStraightDefeatCount;

            // Stamped with local DateTime.Now. It is written because "updateDatetime" is the last
            // entry in the list below.
            table.updateDatetime = DateTime.Now;


			// Same anonymous { characterId } filter as Select, so the update applies to the row or
			// rows holding this characterId.
			object where = new { characterId };

			// Names every column this method writes. Adding a property assignment above without
			// adding its name here leaves that column unchanged in the database.
			string[] updateFieldNames =
			{
                "callFriendRemainCount",
                "callFriendCountResetDatetime",
                "normalLastPlayedActNumber",
                "normalLastPlayedStageNumberInAct",
                "normalFarPlayedActNumber",
                "normalFarPlayedStageNumberInAct",
                "eliteLastPlayedActNumber",
                "eliteLastPlayedStageNumberInAct",
                "eliteFarPlayedActNumber",
                "eliteFarPlayedStageNumberInAct",
				"riftLastPlayedStageGrade",
				"riftFarPlayedStageGrade",
				"riftRemainPlayCount",
				"riftPlayCountMax",
				"riftResetCount",
				"riftResetDatetime",
				"transcendenceLastPlayedStageGrade",
				"transcendenceFarPlayedStageGrade",
				"weeklyLastPlayedStageGradeSunday",
				"weeklyFarPlayedStageGradeSunday",
				"weeklyLastPlayedStageGradeMonday",
				"weeklyFarPlayedStageGradeMonday",
				"weeklyLastPlayedStageGradeTuesday",
				"weeklyFarPlayedStageGradeTuesday",
				"weeklyLastPlayedStageGradeWednesday",
				"weeklyFarPlayedStageGradeWednesday",
				"weeklyLastPlayedStageGradeThursday",
				"weeklyFarPlayedStageGradeThursday",
				"weeklyLastPlayedStageGradeFriday",
				"weeklyFarPlayedStageGradeFriday",
				"weeklyLastPlayedStageGradeSaturday",
				"weeklyFarPlayedStageGradeSaturday",
				"weeklyRemainPlayCount",
				"weeklyPlayCountMax",
				"weeklyResetCount",
				"weeklyResetDatetime",
				"weeklyRepeatCount",
				"isRewardedFirstRepetitionWeekly",
                "westLastPlayedActNumber",
                "westLastPlayedStageNumberInAct",
                "westFarPlayedActNumber",
                "westFarPlayedStageNumberInAct",
                "guardianRaidLastPlayedStageGrade",
                "guardianRaidFarPlayedStageGrade",
                "guardianRaidRemainPlayCount",
                "guardianRaidPlayCountMax",
                "guardianRaidResetCount",
                "guardianRaidResetDatetime",
                "guardianRaidRepeatCount",
                "isRewardedFirstRepetitionGuardianRaid",
                "arenaAsyncStartDatetime",
                "arenaAsyncRemainPlayCount",
                "arenaAsyncPlayCountMax",
                "arenaAsyncResetCount",
                "arenaAsyncResetDatetime",
                "arenaAsyncStraightWinCount",
                "arenaAsyncStraightDefeatCount",
                "updateDatetime",
			};

            // Every column of the row except the key and arenaAsyncAuthNumber is overwritten in one
            // statement.
            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }


        /// <summary>
        /// コール数更新処理（汎用的なリセットが必要なもの以外はこの形でいいと思います）
        /// </summary>
        public void UpdateCallFriend(ulong characterId, int remainCallCount, DateTime resetDateTime)
        {
            // Writes only the remaining call count and its reset time. characterId is not set on
            // the record because it appears only in the filter. No updateDatetime is written on
            // this path, so a row's update time does not move when only these columns change.
            TableStageRecord table = new TableStageRecord();

            table.callFriendRemainCount = remainCallCount;
            table.callFriendCountResetDatetime = resetDateTime;

            object where = new { characterId };

            // Both columns are written together so the count and the time it next resets are
            // always stored as a pair.
            string[] updateFieldNames =
            {
                "callFriendRemainCount",
                "callFriendCountResetDatetime",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }


        /// <summary>
        /// 通常最後クリア更新処理
        /// </summary>
        public void UpdateLastPlayedStageNormal(ulong characterId, SByte actNumber, SByte stageNumberInAct)
        {
            // Writes the last-played act and stage-within-act for normal mode as one pair, so the
            // two numbers always describe the same stage. Values are stored as given; comparing
            // them with the stored ones is left to the caller. No updateDatetime is written.
            TableStageRecord table = new TableStageRecord();

            table.normalLastPlayedActNumber = actNumber;
            table.normalLastPlayedStageNumberInAct = stageNumberInAct;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "normalLastPlayedActNumber",
                "normalLastPlayedStageNumberInAct",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }

        /// <summary>
        /// 通常最深クリア更新処理
        /// </summary>
        public void UpdateFarPlayedStageNormal(ulong characterId, SByte actNumber, SByte stageNumberInAct)
        {
            // Same two-column pattern as the last-played update, but for the farthest normal
            // stage. This method does no check that the new act and stage are deeper than the
            // stored ones, so the caller decides when to call it.
            TableStageRecord table = new TableStageRecord();

            table.normalFarPlayedActNumber = actNumber;
            table.normalFarPlayedStageNumberInAct = stageNumberInAct;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "normalFarPlayedActNumber",
                "normalFarPlayedStageNumberInAct",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }


        /// <summary>
        /// エリート最後クリア更新処理
        /// </summary>
        public void UpdateLastPlayedStageElite(ulong characterId, SByte actNumber, SByte stageNumberInAct)
        {
            // Elite counterpart of UpdateLastPlayedStageNormal: the act and stage number are
            // written together, and updateDatetime is left as stored.
            TableStageRecord table = new TableStageRecord();

            table.eliteLastPlayedActNumber = actNumber;
            table.eliteLastPlayedStageNumberInAct = stageNumberInAct;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "eliteLastPlayedActNumber",
                "eliteLastPlayedStageNumberInAct",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }

        /// <summary>
        /// エリート最深クリア更新処理
        /// </summary>
        public void UpdateFarPlayedStageElite(ulong characterId, SByte actNumber, SByte stageNumberInAct)
        {
            // Elite counterpart of UpdateFarPlayedStageNormal. The farthest act and stage are
            // overwritten with the given pair without comparing them to the stored values.
            TableStageRecord table = new TableStageRecord();

            table.eliteFarPlayedActNumber = actNumber;
            table.eliteFarPlayedStageNumberInAct = stageNumberInAct;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "eliteFarPlayedActNumber",
                "eliteFarPlayedStageNumberInAct",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }


		/// <summary>
		/// レイド最後クリア更新処理
		/// </summary>
		public void UpdateLastPlayedStageRift(ulong characterId, int stageGrade)
		{
			// Rift progress is a single grade rather than an act/stage pair, so only one column is
			// written. updateDatetime is not touched.
			TableStageRecord table = new TableStageRecord();

			table.riftLastPlayedStageGrade = stageGrade;

			object where = new { characterId };

			string[] updateFieldNames =
			{
				"riftLastPlayedStageGrade",
			};

			GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
		}

		/// <summary>
		/// レイド最深クリア更新処理
		/// </summary>
		public void UpdateFarPlayedStageRift(ulong characterId, int stageGrade)
		{
			// Writes the farthest rift grade as given. The method performs no comparison with the
			// stored grade, so a smaller value passed here replaces a larger one.
			TableStageRecord table = new TableStageRecord();

			table.riftFarPlayedStageGrade = stageGrade;

			object where = new { characterId };

			string[] updateFieldNames =
			{
				"riftFarPlayedStageGrade",
			};

			GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
		}

		/// <summary>
		/// レイド挑戦回数更新処理
		/// </summary>
		public void UpdateRiftPlayCount(ulong characterId, int remainPlayCount, int playCountMax, int resetCount, DateTime resetDateTime)
		{
			// Writes the rift remaining count, maximum, reset count and reset time together, plus
			// updateDatetime. Callers must pass all four current values, because each listed
			// column is overwritten even if only one of them changed.
			TableStageRecord table = new TableStageRecord();

			table.riftRemainPlayCount = remainPlayCount;
			table.riftPlayCountMax    = playCountMax;
			table.riftResetCount      = resetCount;
			table.riftResetDatetime   = resetDateTime;
			table.updateDatetime      = DateTime.Now;

			object where = new { characterId };

			string[] updateFieldNames =
			{
				"riftRemainPlayCount",
				"riftPlayCountMax",
				"riftResetCount",
				"riftResetDatetime",
				"updateDatetime",
			};

			GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
		}


		/// <summary>
		/// 超越最後クリア更新処理
		/// </summary>
		public void UpdateLastPlayedStageTranscendence(ulong characterId, int stageGrade)
		{
			// Transcendence has a last and a farthest grade, each in its own single-column update
			// like the rift ones. Neither stamps updateDatetime.
			TableStageRecord table = new TableStageRecord();

			table.transcendenceLastPlayedStageGrade = stageGrade;

			object where = new { characterId };

			string[] updateFieldNames =
			{
				"transcendenceLastPlayedStageGrade",
			};

			GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
		}

		/// <summary>
		/// 超越最深クリア更新処理
		/// </summary>
		public void UpdateFarPlayedStageTranscendence(ulong characterId, int stageGrade)
		{
			// Overwrites the farthest transcendence grade with stageGrade, with no check against
			// the stored value.
			TableStageRecord table = new TableStageRecord();

			table.transcendenceFarPlayedStageGrade = stageGrade;

			object where = new { characterId };

			string[] updateFieldNames =
			{
				"transcendenceFarPlayedStageGrade",
			};

			GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
		}


        /// <summary>
        /// 週間最後クリア更新処理
        /// </summary>
        public void UpdateLastPlayedStageWeekly(ulong characterId, DayOfWeek dayType, int stageGrade)
        {
            // Writes one weekday's last-played weekly grade. The switch picks both the property to
            // set and the single column name to write, so the other six days are untouched.
            TableStageRecord table = new TableStageRecord();

            object where = new { characterId };

            // Stays null unless a case below matches. Each case replaces it with a one-name array.
            string[] updateFieldNames = null;
        
            // DayOfWeek has seven named members, and each has its own case. A value cast from an
            // int outside 0 to 6 matches no case, so updateFieldNames is still null when it
            // reaches the connector.
            switch(dayType)
            {
            case DayOfWeek.Sunday:
                table.weeklyLastPlayedStageGradeSunday = stageGrade;
                // The column name must match the property set on the line above. A mismatch would
                // write the record's default for the named column instead of stageGrade.
                updateFieldNames = new string[]{ "weeklyLastPlayedStageGradeSunday", };
                break;
            case DayOfWeek.Monday:
                table.weeklyLastPlayedStageGradeMonday = stageGrade;
                updateFieldNames = new string[]{ "weeklyLastPlayedStageGradeMonday", };
                break;
            case DayOfWeek.Tuesday:
                table.weeklyLastPlayedStageGradeTuesday = stageGrade;
                updateFieldNames = new string[]{ "weeklyLastPlayedStageGradeTuesday", };
                break;
            case DayOfWeek.Wednesday:
                table.weeklyLastPlayedStageGradeWednesday = stageGrade;
                updateFieldNames = new string[]{ "weeklyLastPlayedStageGradeWednesday", };
                break;
            case DayOfWeek.Thursday:
                table.weeklyLastPlayedStageGradeThursday = stageGrade;
                updateFieldNames = new string[]{ "weeklyLastPlayedStageGradeThursday", };
                break;
            case DayOfWeek.Friday:
                table.weeklyLastPlayedStageGradeFriday = stageGrade;
                updateFieldNames = new string[]{ "weeklyLastPlayedStageGradeFriday", };
                break;
            case DayOfWeek.Saturday:
                table.weeklyLastPlayedStageGradeSaturday = stageGrade;
                updateFieldNames = new string[]{ "weeklyLastPlayedStageGradeSaturday", };
                break;
            }

            // Called once after the switch, with whatever field list the case produced.
            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }

        /// <summary>
        /// 週間最深クリア更新処理
        /// </summary>
        public void UpdateFarPlayedStageWeekly(ulong characterId, DayOfWeek dayType, int stageGrade)
        {
            // Same day-based selection as UpdateLastPlayedStageWeekly, but for the farthest weekly
            // grade per weekday. Only the column for dayType is written.
            TableStageRecord table = new TableStageRecord();

            object where = new { characterId };

            // Null until a case assigns it. An unmatched day value passes null on to Update.
            string[] updateFieldNames = null;
            
            // Each case sets the property and its matching column name as a pair. Keep the two in
            // step when editing a case.
            switch(dayType)
            {
            case DayOfWeek.Sunday:
                table.weeklyFarPlayedStageGradeSunday = stageGrade;
                updateFieldNames = new string[]{ "weeklyFarPlayedStageGradeSunday", };
                break;
            case DayOfWeek.Monday:
                table.weeklyFarPlayedStageGradeMonday = stageGrade;
                updateFieldNames = new string[]{ "weeklyFarPlayedStageGradeMonday", };
                break;
            case DayOfWeek.Tuesday:
                table.weeklyFarPlayedStageGradeTuesday = stageGrade;
                updateFieldNames = new string[]{ "weeklyFarPlayedStageGradeTuesday", };
                break;
            case DayOfWeek.Wednesday:
                table.weeklyFarPlayedStageGradeWednesday = stageGrade;
                updateFieldNames = new string[]{ "weeklyFarPlayedStageGradeWednesday", };
                break;
            case DayOfWeek.Thursday:
                table.weeklyFarPlayedStageGradeThursday = stageGrade;
                updateFieldNames = new string[]{ "weeklyFarPlayedStageGradeThursday", };
                break;
            case DayOfWeek.Friday:
                table.weeklyFarPlayedStageGradeFriday = stageGrade;
                updateFieldNames = new string[]{ "weeklyFarPlayedStageGradeFriday", };
                break;
            case DayOfWeek.Saturday:
                table.weeklyFarPlayedStageGradeSaturday = stageGrade;
                updateFieldNames = new string[]{ "weeklyFarPlayedStageGradeSaturday", };
                break;
            }

            // No updateDatetime is written for per-day grade changes, unlike the weekly play-count
            // update below.
            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }



		/// <summary>
		/// 週間挑戦回数更新処理
		/// </summary>
		public void UpdateWeeklyPlayCount(ulong characterId, int remainPlayCount, int playCountMax, int resetCount, DateTime resetDateTime)
		{
			// Weekly remaining count, maximum, reset count and reset time are written as a set,
			// together with updateDatetime. All four are overwritten, so callers pass the full
			// current state, not just the changed field.
			TableStageRecord table = new TableStageRecord();

			table.weeklyRemainPlayCount = remainPlayCount;
			table.weeklyPlayCountMax    = playCountMax;
			table.weeklyResetCount      = resetCount;
			table.weeklyResetDatetime   = resetDateTime;
			table.updateDatetime        = DateTime.Now;

			object where = new { characterId };

			string[] updateFieldNames =
			{
				"weeklyRemainPlayCount",
				"weeklyPlayCountMax",
				"weeklyResetCount",
				"weeklyResetDatetime",
				"updateDatetime",
			};

			GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
		}



        /// <summary>
        /// 週間繰り返し回数更新処理
        /// </summary>
        public void UpdateWeeklyRepeatCount(ulong characterId, int repeatCount)
        {
            // Writes only weeklyRepeatCount. isRewardedFirstRepetitionWeekly keeps its stored
            // value; the three-argument overload below writes both.
            TableStageRecord table = new TableStageRecord();

            table.weeklyRepeatCount = repeatCount;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "weeklyRepeatCount",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }

        /// <summary>
        /// Overload that writes the repeat count and the first-repetition reward flag in one
        /// update, so the two cannot be stored out of step with each other. updateDatetime is not
        /// written here.
        /// </summary>
        public void UpdateWeeklyRepeatCount(ulong characterId, int repeatCount, bool isRewardedFirst)
        {
            TableStageRecord table = new TableStageRecord();

            table.weeklyRepeatCount = repeatCount;
            table.isRewardedFirstRepetitionWeekly = isRewardedFirst;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "weeklyRepeatCount",
                "isRewardedFirstRepetitionWeekly",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }



        /// <summary>
        /// 前人未到最後クリア更新処理
        /// </summary>
        public void UpdateLastPlayedStageWest(ulong characterId, SByte actNumber, SByte stageNumberInAct)
        {
            // Writes the west last-played act and stage number as a pair, in the same shape as the
            // normal and elite updates. updateDatetime is not touched.
            TableStageRecord table = new TableStageRecord();

            table.westLastPlayedActNumber = actNumber;
            table.westLastPlayedStageNumberInAct = stageNumberInAct;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "westLastPlayedActNumber",
                "westLastPlayedStageNumberInAct",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }

        /// <summary>
        /// 前人未到最深クリア更新処理
        /// </summary>
        public void UpdateFarPlayedStageWest(ulong characterId, SByte actNumber, SByte stageNumberInAct)
        {
            // Overwrites the farthest west act and stage with the given pair. No comparison with
            // stored progress is made here.
            TableStageRecord table = new TableStageRecord();

            table.westFarPlayedActNumber = actNumber;
            table.westFarPlayedStageNumberInAct = stageNumberInAct;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "westFarPlayedActNumber",
                "westFarPlayedStageNumberInAct",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }



        /// <summary>
        /// ガーディアンレイド最後クリア更新処理
        /// </summary>
        public void UpdateLastPlayedStageGuardianRaid(ulong characterId, int stageGrade)
        {
            // Guardian raid progress is grade-based like rift, so this writes one column.
            // updateDatetime is not written.
            TableStageRecord table = new TableStageRecord();

            table.guardianRaidLastPlayedStageGrade = stageGrade;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "guardianRaidLastPlayedStageGrade",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }

        /// <summary>
        /// ガーディアンレイド最深クリア更新処理
        /// </summary>
        public void UpdateFarPlayedStageGuardianRaid(ulong characterId, int stageGrade)
        {
            // Writes the farthest guardian raid grade exactly as passed in.
            TableStageRecord table = new TableStageRecord();

            table.guardianRaidFarPlayedStageGrade = stageGrade;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "guardianRaidFarPlayedStageGrade",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }

        /// <summary>
        /// ガーディアンレイド挑戦回数更新処理
        /// </summary>
        public void UpdateGuardianRaidPlayCount(ulong characterId, int remainPlayCount, int playCountMax, int resetCount, DateTime resetDateTime)
        {
            // Guardian raid counterpart of UpdateRiftPlayCount: remaining count, maximum, reset
            // count, reset time and updateDatetime are written together.
            TableStageRecord table = new TableStageRecord();

            table.guardianRaidRemainPlayCount = remainPlayCount;
            table.guardianRaidPlayCountMax    = playCountMax;
            table.guardianRaidResetCount      = resetCount;
            table.guardianRaidResetDatetime   = resetDateTime;
            table.updateDatetime              = DateTime.Now;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "guardianRaidRemainPlayCount",
                "guardianRaidPlayCountMax",
                "guardianRaidResetCount",
                "guardianRaidResetDatetime",
                "updateDatetime",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }



        /// <summary>
        /// カーディアンレイド繰り返し回数更新処理
        /// </summary>
        public void UpdateGuardianRaidRepeatCount(ulong characterId, int repeatCount)
        {
            // Writes only guardianRaidRepeatCount and leaves isRewardedFirstRepetitionGuardianRaid
            // as stored.
            TableStageRecord table = new TableStageRecord();

            table.guardianRaidRepeatCount = repeatCount;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "guardianRaidRepeatCount",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }

        /// <summary>
        /// Overload that also writes isRewardedFirstRepetitionGuardianRaid, so the count and the
        /// flag change in the same update. updateDatetime is not written.
        /// </summary>
        public void UpdateGuardianRaidRepeatCount(ulong characterId, int repeatCount, bool isRewardedFirst)
        {
            TableStageRecord table = new TableStageRecord();

            table.guardianRaidRepeatCount = repeatCount;
            table.isRewardedFirstRepetitionGuardianRaid = isRewardedFirst;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "guardianRaidRepeatCount",
                "isRewardedFirstRepetitionGuardianRaid",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }

        /// <summary>
        /// 非同期決闘 挑戦回数更新処理
        /// </summary>
        public void UpdateArenaAsync(ulong characterId, int remainPlayCount, int playCountMax, int resetCount, DateTime resetDateTime)
        {
            // Writes the arena play-count set with updateDatetime but leaves
            // arenaAsyncStartDatetime as stored. The six-argument overload below writes the start
            // time as well.
            TableStageRecord table = new TableStageRecord();

            table.arenaAsyncRemainPlayCount = remainPlayCount;
            table.arenaAsyncPlayCountMax = playCountMax;
            table.arenaAsyncResetCount = resetCount;
            table.arenaAsyncResetDatetime = resetDateTime;
            table.updateDatetime = DateTime.Now;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "arenaAsyncRemainPlayCount",
                "arenaAsyncPlayCountMax",
                "arenaAsyncResetCount",
                "arenaAsyncResetDatetime",
                "updateDatetime",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }

        /// <summary>
        /// 非同期決闘 開始日時・挑戦回数更新処理
        /// </summary>
        public void UpdateArenaAsync(ulong characterId, DateTime startDateTime, int remainPlayCount, int playCountMax, int resetCount, DateTime resetDateTime)
        {
            // Same as the five-argument overload plus arenaAsyncStartDatetime. The overloads
            // differ only in that leading DateTime, so the call site's argument list decides
            // whether the start time is rewritten.
            TableStageRecord table = new TableStageRecord();

            table.arenaAsyncStartDatetime = startDateTime;
            table.arenaAsyncRemainPlayCount = remainPlayCount;
            table.arenaAsyncPlayCountMax = playCountMax;
            table.arenaAsyncResetCount = resetCount;
            table.arenaAsyncResetDatetime = resetDateTime;
            table.updateDatetime = DateTime.Now;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "arenaAsyncStartDatetime",
                "arenaAsyncRemainPlayCount",
                "arenaAsyncPlayCountMax",
                "arenaAsyncResetCount",
                "arenaAsyncResetDatetime",
                "updateDatetime",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }

        /// <summary>
        /// 非同期決闘 連勝数・連敗数更新処理
        /// </summary>
        public void UpdateArenaAsyncStraightWinDefeatCount(ulong characterId, int straightWinCount, int straightDefeatCount)
        {
            // Writes the win and defeat streak counts together, with updateDatetime, so both
            // streaks are always stored from the same call. Setting one to zero is up to the
            // caller; this method stores both values as given.
            TableStageRecord table = new TableStageRecord();

            table.arenaAsyncStraightWinCount = straightWinCount;
            table.arenaAsyncStraightDefeatCount = straightDefeatCount;
            table.updateDatetime = DateTime.Now;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "arenaAsyncStraightWinCount",
                "arenaAsyncStraightDefeatCount",
                "updateDatetime",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }

        /// <summary>
        /// 非同期決闘 AuthenticationNumber更新処理
        /// </summary>
        public void UpdateArenaAsyncAuthNumber(ulong characterId, ulong arenaAsyncAuthNumber)
        {
            // After Insert, this is the only method here that writes arenaAsyncAuthNumber; Update
            // leaves it out. ExistArenaAsyncAuthNumber searches this same column across all rows.
            // updateDatetime is stamped with the new value.
            TableStageRecord table = new TableStageRecord();
            table.arenaAsyncAuthNumber = arenaAsyncAuthNumber;
            table.updateDatetime = DateTime.Now;

            object where = new { characterId };

            string[] updateFieldNames =
            {
                "arenaAsyncAuthNumber",
                "updateDatetime",
            };

            GameConnector.dbConnector.Update<TableStageRecord>(table, where, updateFieldNames);
        }

	}
}
