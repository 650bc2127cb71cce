using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Community
{
	/// <summary>
	/// <para>친구에 필요한 쿼리를 작성하면 됩니다.</para>
	/// </summary>
	public sealed class FriendDao
	{
		/// <summary>
		/// <para>TableFriend 테이블에, 실제 유저 데이터를 건드리지 않고, 현재 유저의 친구 숫자를 셉니다.</para>
		/// </summary>
		/// <param name="userId">유저 번호입니다.</param>
		public int Count(ulong userId)
		{
			// This is passed as a raw WHERE clause. The userId is a ulong, so it needs no quoting
			// or escaping.
			var query = $"WHERE `user_id` = {userId};";
			return (int)CommunityDao.dbConnector.SelectCount<TableFriend>(query);
		}
		
		/// <summary>
		/// <para>TableFriend 테이블의 <br />
		/// 유저 번호(userId)가 친구 유저 번호(friendUserId)를 선택합니다.</para>
		/// </summary>
		/// <param name="userId">유저 번호입니다.</param>
		public IList<TableFriend> Select(ulong userId)
		{
			var ormTableWhere = new { userId };
			// These are the columns read back, one row per friend of the user.
			var orderBy = new string[] { "friendUserId", "trophySendDatetime" };
			return CommunityDao.dbConnector.Select<TableFriend>(ormTableWhere, orderBy);
		}

		/// <summary>
		/// <para>TableFriend 테이블의 유저 번호(userId)가 친구 유저 번호(friendUserId) 행에 새로운 트로피 보낸 시간(trophySendDatetime)을 추가합니다.</para>
		/// </summary>
		public void Insert(ulong userId, ulong friendUserId, DateTime trophySendDatetime)
		{
			var ormTable = new TableFriend(userId, friendUserId, trophySendDatetime);
			CommunityDao.dbConnector.Insert(ormTable);
		}
		
		/// <summary>
		/// <para>TableFriend 테이블의 유저 번호(userId)가 친구 유저 번호(friendUserId) 행에 새로운 트로피 보낸 시간(trophySendDatetime)으로 갱신합니다.</para>
		/// </summary>
		public void Update(ulong userId, ulong friendUserId, DateTime trophySendDatetime)
		{
			// Only the columns named in the list are written. The other fields of this new object
			// keep their defaults and are not sent.
			var ormTableSet = new TableFriend();
			ormTableSet.trophySendDatetime = trophySendDatetime;

			var ormTableWhere = new { userId, friendUserId };
			var orderBy = new string[] { "trophySendDatetime" };
			CommunityDao.dbConnector.Update(ormTableSet, ormTableWhere, orderBy);
		}

		/// <summary>
		/// <para>TableFriend 테이블의 유저 번호(userId)가 친구 유저 번호(friendUserId) 행을 삭제합니다.</para>
		/// </summary>
		public void Delete(ulong userId, ulong friendUserId)
		{
			// Removes only the userId to friendUserId direction. A row stored the other way round
			// stays in place.
			var ormTableWhere = new { userId, friendUserId };
			CommunityDao.dbConnector.Delete<TableFriend>(whereModel: ormTableWhere);
		}
	}
}
