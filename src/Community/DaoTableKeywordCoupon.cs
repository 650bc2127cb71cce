using System;
using PelveBex.EvilOfDarkness.Orm.Dapper;
using PelveBex.EvilOfDarkness.Database;

namespace PelveBex.EvilOfDarkness.Database.Community
{
	/// <summary>
	/// Data access for keyword coupons. Each row holds one keyword, up to five reward and count
	/// pairs, and an expiration date.
	/// </summary>
	public sealed class DaoTableKeywordCoupon
	{
		/// <summary>
		/// <para>TableKeywordCoupon 을 키워드로 1행 선택합니다.</para>
		/// </summary>
		/// <param name="keyword">쿠폰 키워드입니다.</param>
		public TableKeywordCoupon Select(string keyword)
		{
			var ormTableWhere = new {keyword};
			// These are the columns read back. The keyword is given only through the where object,
			// not in this list.
			var orderBy = new string[] { "reward1", "count1", "reward2", "count2", "reward3", "count3", "reward4", "count4", "reward5", "count5", "expirationDate" };
			return CommunityDao.dbConnector.SingleSelect<TableKeywordCoupon>(ormTableWhere, orderBy);
		}

		/// <summary>
		/// <para>TableKeywordCoupon 에 데이터 1행 추가합니다.</para>
		/// </summary>
		public void Insert(string keyword, int reward1, int count1, int reward2, int count2, int reward3, int count3, int reward4, int count4, int reward5, int count5, 
			DateTime expirationDate)
		{
			var ormTable = new TableKeywordCoupon();
			ormTable.keyword = keyword;
			ormTable.reward1 = reward1;
			ormTable.count1 = count1;
			ormTable.reward2 = reward2;
			ormTable.count2 = count2;
			ormTable.reward3 = reward3;
			ormTable.count3 = count3;
			ormTable.reward4 = reward4;
			ormTable.count4 = count4;
			ormTable.reward5 = reward5;
			ormTable.count5 = count5;
			ormTable.expirationDate = expirationDate;
			CommunityDao.dbConnector.Insert<TableKeywordCoupon>(ormTable);
		}

		/// <summary>
		/// <para>TableKeywordCoupon 에 데이터 1행 삭제합니다.</para>
		/// <para>키워드는 테이블에서 유니크입니다.</para>
		/// </summary>
		/// <param name="keyword">쿠폰 키워드입니다.</param>
		public void Delete(string keyword)
		{
			// The keyword is unique, so this removes at most one row.
			var ormTableWhere = new {keyword};
			CommunityDao.dbConnector.Delete<TableKeywordCoupon>(whereModel: ormTableWhere);
		}
	}

	/// <summary>
	/// Records which user used which coupon keyword, and when.
	/// </summary>
	public sealed class DaoTableKeywordCouponLog
	{
		/// <summary>
		/// <para>TableKeywordCouponLog 테이블에서 키워드와 계정 번호가 주어진 행이 존재하는지 확인 후 존재하면 True(1) 존재 안하면 False(0) 입니다.</para>
		/// </summary>
		/// <param name="keyword">쿠폰 키워드입니다.</param>
		/// <param name="userId">유저 번호입니다.</param>
		public bool IsUsedKeywordCoupon(string keyword, ulong userId)
		{
			// COALESCE turns an empty subquery into 0, so a missing row reads as false rather than
			// null. If more than one row matched, MySQL would reject the scalar subquery with an
			// error.
			var query = $"SELECT COALESCE((SELECT 1 " + 
			  $"  FROM `eod_community`.`table_keyword_coupon_log` " +
			  $" WHERE `keyword` = '{EscapeSqlText(keyword)}' " + 
			  $"   AND `user_id` = {userId}), 0);";
			return CommunityDao.dbConnector.ExecuteScalar<bool>(query);
		}

		/// <summary>
		/// <para>TableKeywordCouponLog 테이블에 데이터 1행을 추가합니다.</para>
		/// </summary>
		public void Insert(string keyword, ulong userId, DateTime usedDatetime)
		{
			var ormTable = new TableKeywordCouponLog();
			ormTable.keyword = keyword;
			ormTable.userId = userId;
			ormTable.usedDatetime = usedDatetime;
			CommunityDao.dbConnector.Insert(ormTable);
		}

		/// <summary>
		/// Backslashes are doubled before quotes, so the escaping added for quotes is never escaped
		/// again. For example, O'Neil becomes O''Neil. A null input returns null.
		/// </summary>
		private static string EscapeSqlText(string value)
		{
			return value?.Replace("\\", "\\\\").Replace("'", "''");
		}
	}
}
