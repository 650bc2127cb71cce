/*
 * Reads and writes rows of the AccountUser table through the shared static
 * AuthenticationConnector.dbConnector, which must be set before any method here is called. The
 * existence checks build a raw WHERE clause string, passing text values through EscapeSqlText.
 * Selects, the insert and the updates instead give the connector an anonymous where model plus a
 * list of property names. Every update fills a fresh TableAccountUser with only the fields to
 * change and stamps updateDatetime with DateTime.Now. DeleteAccountUser only rewrites the
 * nickname; no method here removes a row.
 */
using System;
using PelveBex.EvilOfDarkness.Orm.Dapper;
using PelveBex.TimeUtility;

namespace PelveBex.EvilOfDarkness.Database.Authentication
{
	/// <summary>
	/// <para>AccountUser 테이블과 관련된 SQL 명령을 처리합니다.</para>
	/// </summary>
	public sealed class AccountUserDao
	{
		/// <summary>
		/// <para>AccountUser 테이블에 시리얼코드가 있는지 체크합니다.</para>
		/// </summary>
		public bool ExistSerialCode(string serialCode)
		{
			// The serial code is embedded directly in the SQL text, so it is escaped first; a code
			// such as ab'c ends up as 'ab''c' inside the quotes.
			var query = $"WHERE (`serial_code` = '{EscapeSqlText(serialCode)}')";
			// Debug.Assert runs only in DEBUG builds; in a release build a null connector surfaces
			// as a NullReferenceException on the next line instead.
			System.Diagnostics.Debug.Assert(AuthenticationConnector.dbConnector != null);
			return AuthenticationConnector.dbConnector.SelectExist<TableAccountUser>(query);
		}

		/// <summary>
		/// <para>AccountUser 테이블에 인증번호가 있는지 체크합니다.</para>
		/// </summary>
		public bool ExistAuthenticationNumber(ulong authenticationNumber)
		{
			// authenticationNumber is a ulong, so its decimal digits need no escaping; it is still
			// written inside quotes, for example 123 becomes '123'.
			var query = $"WHERE (`authentication_number` = '{authenticationNumber}')";
			System.Diagnostics.Debug.Assert(AuthenticationConnector.dbConnector != null);
			return AuthenticationConnector.dbConnector.SelectExist<TableAccountUser>(query);
		}

		/// <summary>
		/// <para>AccountUser 테이블에 유저번호에 맞는 열을 선택합니다.</para>
		/// </summary>
		public TableAccountUser SelectFromUserId(ulong userId)
		{
			// The where model carries only userId; the three SelectFrom methods differ solely in
			// this property and share the same thirteen-name list, which does not include
			// updateDatetime.
			var ormTableWhere = new { userId };
			var orderBy = new string[] { "userId", "serialCode", "authenticationNumber", "state", "sanctionsEndDatetime",
				"nickname", "joinDatetime", "lastLoginDatetime", "applicationVersion", "gameDataVersion", "platformType",
				"deviceModel", "deviceOs" };

			System.Diagnostics.Debug.Assert(AuthenticationConnector.dbConnector != null);
			return AuthenticationConnector.dbConnector.SingleSelect<TableAccountUser>(ormTableWhere, orderBy);
		}

		/// <summary>
		/// <para>AccountUser 테이블에 시리얼코드에 맞는 열을 선택합니다.</para>
		/// </summary>
		public TableAccountUser SelectFromSerialCode(string serialCode)
		{
			var ormTableWhere = new { serialCode };
			var orderBy = new string[] { "userId", "serialCode", "authenticationNumber", "state", "sanctionsEndDatetime",
				"nickname", "joinDatetime", "lastLoginDatetime", "applicationVersion", "gameDataVersion", "platformType",
				"deviceModel", "deviceOs" };

			System.Diagnostics.Debug.Assert(AuthenticationConnector.dbConnector != null);
			return AuthenticationConnector.dbConnector.SingleSelect<TableAccountUser>(ormTableWhere, orderBy);
		}

		/// <summary>
		/// <para>AccountUser 테이블에 인증번호에 맞는 열을 선택합니다.</para>
		/// </summary>
		public TableAccountUser SelectFromAuthenticationNumber(ulong authenticationNumber)
		{
			var ormTableWhere = new { authenticationNumber };
			var orderBy = new string[] { "userId", "serialCode", "authenticationNumber", "state", "sanctionsEndDatetime",
				"nickname", "joinDatetime", "lastLoginDatetime", "applicationVersion", "gameDataVersion", "platformType",
				"deviceModel", "deviceOs" };

			System.Diagnostics.Debug.Assert(AuthenticationConnector.dbConnector != null);
			return AuthenticationConnector.dbConnector.SingleSelect<TableAccountUser>(ormTableWhere, orderBy);
		}

		/// <summary>
		/// <para>AccountUser 테이블에 행을 Insert 합니다.</para>
		/// <para>계정 하나를 추가하고 생성 결과를 TableAccountUser 구조체로 반환합니다.</para>
		/// </summary>
		public TableAccountUser CreateAccountUser(ulong userId, string serialCode, ulong authenticationNumber, 
			uint applicationVersion, uint gameDataVersion)
		{
			// The caller supplies only identity and version values; state starts at kNormal,
			// platformType at kUnknown, the device strings empty, and both sanctionsEndDatetime
			// and lastLoginDatetime at MySQL.DateTimeMinimum.
			var tableUser = new TableAccountUser();
			tableUser.serialCode = serialCode;
			tableUser.authenticationNumber = authenticationNumber;
			tableUser.state = (sbyte) TableEnum.eAccountUserState.kNormal;
			tableUser.sanctionsEndDatetime = MySQL.DateTimeMinimum;
			// The placeholder nickname is derived from the serial code, so serialCode X7 gives
			// [empty]X7.
			tableUser.nickname = "[empty]" + serialCode;
			// joinDatetime and updateDatetime each read DateTime.Now (local time) separately, so
			// they can differ by a few ticks.
			tableUser.joinDatetime = DateTime.Now;
			tableUser.lastLoginDatetime = MySQL.DateTimeMinimum;
			tableUser.applicationVersion = applicationVersion;
			tableUser.gameDataVersion = gameDataVersion;
			tableUser.platformType = (sbyte)eSnowPlatformType.kUnknown;
			tableUser.deviceModel = string.Empty;
			tableUser.deviceOs = string.Empty;
			tableUser.updateDatetime = DateTime.Now;

			// userId is left out of this list; the value Insert returns is then stored in
			// tableUser.userId, so the returned object carries the id reported by the connector.
			var orderBy = new string[] {"serialCode", "authenticationNumber", "state", "sanctionsEndDatetime", "nickname", "joinDatetime",
				"lastLoginDatetime", "applicationVersion", "gameDataVersion", "platformType", "deviceModel", "deviceOs", "updateDatetime" };
			System.Diagnostics.Debug.Assert(AuthenticationConnector.dbConnector != null);
			tableUser.userId =  AuthenticationConnector.dbConnector.Insert<TableAccountUser>(tableUser, orderBy);
			
			return tableUser;
		}

		/// <summary>
		/// <para>AccountUser 테이블에 행을 Update 합니다.</para>
		/// <para>input 으로 로그인 시도했을 때 사용됩니다.</para>
		/// <para>유저 번호(userId)에 맞은 열을 선택합니다.</para>
		/// </summary>
		public void UpdateAccountUserByInput(ulong userId, ulong authenticationNumber, sbyte platformType, string deviceModel,
			string deviceOs, DateTime loginDateTime)
		{
			// Sets the five login fields plus updateDatetime, matching the six names below, and
			// matches the row by userId alone, so this path also overwrites the stored
			// authenticationNumber.
			var ormTableSet = new TableAccountUser();
			ormTableSet.authenticationNumber = authenticationNumber;
			ormTableSet.platformType = platformType;
			ormTableSet.deviceModel = deviceModel;
			ormTableSet.deviceOs = deviceOs;
			ormTableSet.lastLoginDatetime = loginDateTime;
			ormTableSet.updateDatetime = DateTime.Now;

			var ormWhere = new { userId };
			var orderBy = new string[] {"authenticationNumber", "lastLoginDatetime", "platformType", "deviceModel", "deviceOs",
				"updateDatetime" };
			System.Diagnostics.Debug.Assert(AuthenticationConnector.dbConnector != null);
			AuthenticationConnector.dbConnector.Update<TableAccountUser>(ormTableSet, ormWhere, orderBy);
		}

		/// <summary>
		/// <para>AccountUser 테이블에 행을 Update 합니다.</para>
		/// <para>auth 로 로그인 시도했을 때 사용됩니다.</para>
		/// <para>유저 번호(userId), 인증 번호(authenticationNumber)에 맞은 열을 선택합니다.</para>
		/// </summary>
		public void UpdateAccountUserByAuthNumber(ulong userId, ulong authenticationNumber, sbyte platformType, string deviceModel,
			string deviceOs, DateTime loginDateTime)
		{
			var ormTableSet = new TableAccountUser();
			ormTableSet.platformType = platformType;
			ormTableSet.deviceModel = deviceModel;
			ormTableSet.deviceOs = deviceOs;
			ormTableSet.lastLoginDatetime = loginDateTime;
			ormTableSet.updateDatetime = DateTime.Now;

			// Unlike UpdateAccountUserByInput, the authentication number goes in the where model
			// rather than in the set list, so the row must match both userId and
			// authenticationNumber, and the stored number is left unchanged.
			var ormWhere = new { userId, authenticationNumber };
			var orderBy = new string[] {"lastLoginDatetime", "platformType", "deviceModel", "deviceOs",
				"updateDatetime" };
			System.Diagnostics.Debug.Assert(AuthenticationConnector.dbConnector != null);
			AuthenticationConnector.dbConnector.Update<TableAccountUser>(ormTableSet, ormWhere, orderBy);
		}
		/// <summary>
		/// <para>계정 연동을 사용하지 않습니다</para>
		/// <para>AccountUser 테이블을 수정합니다</para>
		/// </summary>
		public void UpdateAuthenticationNumber(ulong userId, ulong authenticationNumber)
		{
			// Replaces only the authentication number of the userId row; updateDatetime is the
			// only other field written.
			var ormTableSet = new TableAccountUser();
			ormTableSet.authenticationNumber = authenticationNumber;
			ormTableSet.updateDatetime = DateTime.Now;

			var ormWhere = new { userId };
			var orderBy = new string[] { "authenticationNumber", "updateDatetime"	};
			System.Diagnostics.Debug.Assert(AuthenticationConnector.dbConnector != null);
			AuthenticationConnector.dbConnector.Update<TableAccountUser>(ormTableSet, ormWhere, orderBy);
		}

		/// <summary>
		/// <para>AccountUser 테이블에 행을 Update 합니다.</para>
		/// <para>유저 번호(userId)에 맞은 열을 선택합니다. 계정의 상태(state)를 갱신합니다</para>
		/// </summary>
		public void UpdateState(ulong userId, sbyte state)
		{
			var ormTableSet = new TableAccountUser();
			// The sbyte is written as given, with no comparison against
			// TableEnum.eAccountUserState values.
			ormTableSet.state = state;
			ormTableSet.updateDatetime = DateTime.Now;

			var ormWhere = new { userId };
			var orderBy = new string[] { "state", "updateDatetime" };
			System.Diagnostics.Debug.Assert(AuthenticationConnector.dbConnector != null);
			AuthenticationConnector.dbConnector.Update<TableAccountUser>(ormTableSet, ormWhere, orderBy);
		}

		/// <summary>
		/// <para>AccountUser 테이블에 행을 Update 합니다.</para>
		/// <para>유저 번호(userId)에 맞은 열을 선택합니다. 닉네임(nickname)을 [deleted]/****로 갱신합니다</para>
		/// </summary>
		public void DeleteAccountUser(ulong userId)
		{
			var ormTableSet = new TableAccountUser();
			// The nickname becomes [deleted] followed by the decimal userId, so userId 42 gives
			// [deleted]42; the row itself stays in the table.
			ormTableSet.nickname = $"[deleted]{userId}";
			ormTableSet.updateDatetime = DateTime.Now;

			var ormWhere = new { userId };
			var orderBy = new string[] { "nickname", "updateDatetime" };
			System.Diagnostics.Debug.Assert(AuthenticationConnector.dbConnector != null);
			AuthenticationConnector.dbConnector.Update<TableAccountUser>(ormTableSet, ormWhere, orderBy);
		}

		/// <summary>
		/// <para>AccountUser 테이블에 닉네임이 있는지 체크합니다.</para>
		/// </summary>
		public bool IsDuplicateNickname(string nickname)
		{
			var query = $"WHERE (`nickname` = '{EscapeSqlText(nickname)}')";
			System.Diagnostics.Debug.Assert(AuthenticationConnector.dbConnector != null);
			return AuthenticationConnector.dbConnector.SelectExist<TableAccountUser>(query);
		}

		/// <summary>
		/// <para>AccountUser 테이블의 닉네임을 업데이트합니다</para>
		/// </summary>
		public void UpdateNickname(ulong userId, string nickname)
		{
			var ormTableSet = new TableAccountUser();
			// EscapeSqlText is not applied here because the nickname travels in the set object,
			// not in SQL text built by this class.
			ormTableSet.nickname = nickname;
			ormTableSet.updateDatetime = DateTime.Now;

			var ormWhere = new { userId };
			var orderBy = new string[] { "nickname", "updateDatetime" };
			AuthenticationConnector.dbConnector.Update<TableAccountUser>(ormTableSet, ormWhere, orderBy);
		}

		/// <summary>
		/// <para>AccountUser의 nickname을 변경합니다.</para>
		/// </summary>
		public void ChangeNickname(ulong userId, string nickname)
		{
			// Builds the same nickname-plus-updateDatetime update as UpdateNickname; the type
			// argument of Update is inferred from ormTableSet.
			TableAccountUser ormTableSet	= new TableAccountUser();
			ormTableSet.nickname			= nickname;
			ormTableSet.updateDatetime		= DateTime.Now;

			var ormWhere	= new { userId };
			var orderBy		= new string[] { "nickname", "updateDatetime" };
			AuthenticationConnector.dbConnector.Update(ormTableSet, ormWhere, orderBy);
		}

		private static string EscapeSqlText(string value)
		{
			// Backslashes are doubled first, then single quotes, so a\b becomes a\\b and it's
			// becomes it''s. MySQL treats a backslash inside a quoted literal as an escape, and an
			// undoubled one could consume the closing quote. A null value stays null through ?.
			return value?.Replace("\\", "\\\\").Replace("'", "''");
		}
	}
}
