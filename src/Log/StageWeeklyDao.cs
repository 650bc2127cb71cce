/*
 * Records one weekly dungeon stage result per call, with clear flag, playTime and starPoint,
 * through the shared log connector; logNo is passed as 0.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    /// <summary>
    /// 스테이지 - 주간 던전
    /// </summary>
    public sealed class StageWeeklyDao
    {
        public void Insert(System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, bool isClear, int playTime, byte starPoint)
        {
            TableStageWeekly dbData = new TableStageWeekly(0, logTime, userId, characterId, characterLevel, generalTypeCode, isClear, playTime, starPoint);
            LogConnector.dbConnector.Insert(dbData);
        }
    }
}
