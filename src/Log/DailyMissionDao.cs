/*
 * Records one daily mission log row per call, with its clear, reward and reset flags, through the
 * shared log connector; logNo is passed as 0.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
	/// <summary>
	/// 일일 임무
	/// </summary>
	public sealed class DailyMissionDao
	{
		public void Insert(System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, bool isClear, bool getReward, bool isReset)
		{
            TableDailyMission dbData = new TableDailyMission(0, logTime, userId, characterId, characterLevel, generalTypeCode, isClear, getReward, isReset);
			LogConnector.dbConnector.Insert(dbData);
		}
	}
}
