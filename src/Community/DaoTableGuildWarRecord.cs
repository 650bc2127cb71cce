using System.Text;


namespace PelveBex.EvilOfDarkness.Database.Community
{
    /// <summary>
    /// It is responsible for the actual database processing business of the 'table_guild_war_record'.
    /// The advantage is that you can easily change the contents of the business because it uses constant database usage.
    /// Constant array order, however, must be used in the same order as the execution query.
    /// </summary>
    public sealed class DaoTableGuildWarRecord
    {
		/// <summary>
		/// TableGuildWarRecord를 조회합니다.
		/// </summary>
		public TableGuildWarRecord Select(ulong guildId)
		{
			// The anonymous object's member name becomes the where-clause column, so it must stay
			// guildId to match the mapping.
			var whereCondition = new { guildId };
			var columns = new[] {
				"warPoint",
				"warCount",
				"winCount",
				"loseCount"
			};
			// Only the four counters are listed, so guildId itself is not among the selected
			// columns.
			return CommunityDao.dbConnector.SingleSelect<TableGuildWarRecord>(whereCondition, columns);
		}

		/// <summary>
		/// TableGuildWarRecord를 입력합니다.
		/// </summary>
		public void InsertOrUpdate(ulong guildId, ulong warPoint, uint warCount, uint winCount, uint loseCount)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("INSERT INTO `eod_community`.`table_guild_war_record` ");
			builder.Append("(`guild_id`, `war_point`, `war_count`, `win_count`, `lose_count`) VALUES ");
			// All values are unsigned numeric types, so the formatted text is always a plain digit
			// string with no quoting needed.
			builder.Append(string.Format("({0}, {1}, {2}, {3}, {4}) ", guildId, warPoint, warCount, winCount, loseCount));
			// ON DUPLICATE KEY makes a repeated guild_id overwrite every counter with the new
			// values instead of adding to them.
			builder.Append(string.Format("ON DUPLICATE KEY UPDATE `war_point` = {0}, `war_count` = {1}, `win_count` = {2}, `lose_count` = {3};", 
					warPoint, warCount, winCount, loseCount));
			CommunityDao.dbConnector.Query<TableGuildWarRecord>(builder.ToString());
		}

		/// <summary>
		/// TableGuildWarRecord를 삭제합니다.
		/// </summary>
		public void Delete(ulong guildId)
		{
			var whereCondition = new { guildId };
			CommunityDao.dbConnector.Delete<TableGuildWarRecord>(null, whereCondition);
		}

		/// <summary>
		/// TableGuildWarRecord를 삭제합니다.
		/// </summary>
		public void Truncate()
		{
			// TRUNCATE clears every guild's record at once and cannot be limited by a where
			// clause.
			const string query = "TRUNCATE TABLE `eod_community`.`table_guild_war_record`;";
			CommunityDao.dbConnector.Execute(query);
        }
    }
}
