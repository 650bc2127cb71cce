/*
 * Records one guardian raid stage result per call, with clear flag and playTime but no starPoint,
 * through the shared log connector; logNo is passed as 0.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    /// <summary>
    /// 스테이지 - 에픽 던전 - 수호자 레이드
    /// </summary>
    public sealed class StageGuardianRaidDao
    {
        public void Insert(System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, bool isClear, int playTime)
        {
            TableStageGuardianRaid dbData = new TableStageGuardianRaid(0, logTime, userId, characterId, characterLevel, generalTypeCode, isClear, playTime);
            LogConnector.dbConnector.Insert(dbData);
        }
    }
}
