/*
 * Records one elite stage result per call, with clear flag, playTime and starPoint, through the
 * shared log connector; logNo is passed as 0.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    /// <summary>
    /// 스테이지 - 엘리트
    /// </summary>
    public sealed class StageEliteDao
    {
        public void Insert(System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, bool isClear, int playTime, byte starPoint)
        {
            TableStageElite dbData = new TableStageElite(0, logTime, userId, characterId, characterLevel, generalTypeCode, isClear, playTime, starPoint);
            LogConnector.dbConnector.Insert(dbData);
        }
    }
}
