/*
 * Reads and writes a character's mission rows, each holding a state, a record value and an expiry
 * time. Single rows go through the connector's typed Insert and Update. InsertBulk writes several
 * missions in one hand-built multi-row INSERT statement run through Execute. Update rewrites
 * state, record and expiry together, while UpdateMissionState changes only the state.
 */
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using PelveBex.EvilOfDarkness.Database;
using PelveBex.Utility;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class MissionDao
    {
        /// <summary>
        /// Returns every mission row of the character; the overload below narrows the result to one
        /// mission code.
        /// </summary>
        public IEnumerable<TableMission> Select(ulong characterId)
        {
			return GameConnector.dbConnector.Select<TableMission>(
				new { characterId = characterId }
				, new[]
				{
                    "missionCode",
                    "state",
                    "record",
					"expiredDatetime",
				});
        }

		public TableMission Select(ulong characterId, int missionCode)
		{
			return GameConnector.dbConnector.SingleSelect<TableMission>(
				new
				{
					characterId = characterId,
					missionCode = missionCode
				}, new[]
				{
					"missionCode",
                    "state",
                    "record",
					"expiredDatetime",
				});
		}
		
		public void Insert(ulong characterId, int missionCode, eMissionState state,
			long record, System.DateTime dateTimeExpired)
		{
			var row = new TableMission();
			row.characterId = characterId;
			row.missionCode = missionCode;
			row.state = (sbyte)state;
			row.record = record;
			row.expiredDatetime = dateTimeExpired;
			row.updateDatetime = System.DateTime.Now;

			GameConnector.dbConnector.Insert<TableMission>(row);
		}

		public void InsertBulk(ulong characterId, int[] missionCodes, eMissionState state,
			long record, System.DateTime[] dateTimeExpireds)
		{
			// If either array is null or empty, the call ends with nothing written.
			if (missionCodes == null || 0 == missionCodes.Length)
				return;
			if (dateTimeExpireds == null || 0 == dateTimeExpireds.Length)
				return;
			// The length check is a Debug.Assert, so it runs only in debug builds. Every row takes
			// the same state and record, and only the code and expiry vary.
			Debug.Assert(missionCodes.Length == dateTimeExpireds.Length);

			var builder = new StringBuilder("INSERT INTO `eod_game`.`table_mission` \r\n" +
				"    (`character_id`, `mission_code`, `state`, `record`, `expired_datetime`, `update_datetime`)\r\n" +
				"VALUES\r\n" +
				"    ");
			int lastIndex = IndexInt.Last(missionCodes.Length);
			for (int i = 0; i < missionCodes.Length; ++i)
			{
				int missionCode = missionCodes[i];
                var dateTimeExpired = dateTimeExpireds[i];
				// Each row is one VALUES tuple with its dates quoted as yyyy-MM-dd HH:mm:ss text.
				// update_datetime is read from DateTime.Now on every pass, so rows built across a
				// second boundary can differ.
				var value = string.Format("    ({0}, {1}, {2}, {3}, '{4}', '{5}')",
					characterId, missionCode, (sbyte)state, record,
					dateTimeExpired.ToString("yyyy-MM-dd HH:mm:ss"),
					System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                builder.Append(value);
				
                // Rows before lastIndex end with a comma and a line break, and the final row ends
                // with a semicolon. For example, codes 10 and 11 give (…, 10, …), then a new line
                // with (…, 11, …);.
                if (i < lastIndex)
					builder.AppendLine(", ");
				else
					builder.Append(";");
			}
			GameConnector.dbConnector.Execute(builder.ToString(), false);
		}

		public void Update(ulong characterId, int missionCode, eMissionState state,
			long record, System.DateTime dateTimeExpired)
		{
			var row = new TableMission(characterId, missionCode, (sbyte)state, record,
				dateTimeExpired, System.DateTime.Now);

			GameConnector.dbConnector.Update<TableMission>(row, new
			{
				characterId = characterId,
				missionCode = missionCode
			}, new[]
			{
				"state",
				"record",
				"expiredDatetime",
				"updateDatetime",
			});
		}

		public void UpdateMissionState(ulong characterId, int missionCode, eMissionState state)
		{
			var row = new TableMission();
			row.state = (sbyte)state;
			row.updateDatetime = System.DateTime.Now;

			GameConnector.dbConnector.Update<TableMission>(row, new
			{
				characterId = characterId,
				missionCode = missionCode
			}, new[]
			{
				"state",
				"updateDatetime",
			});
		}
    }
}
