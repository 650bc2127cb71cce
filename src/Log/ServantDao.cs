/*
 * Records one servant log row per call, with its level, grade and getRoute, through the shared log
 * connector; logNo is passed as 0.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
	/// <summary>
	/// 서번트
	/// </summary>
	public sealed class ServantDao
	{
		public void Insert(System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, int level, byte grade, byte getRoute)
		{
            TableServant dbData = new TableServant(0, logTime, userId, characterId, characterLevel, generalTypeCode, level, grade, getRoute);
			LogConnector.dbConnector.Insert(dbData);
		}
	}
}
