/*
 * Records one transcendence stage result per call, with starPoint and single and party rankings,
 * through the shared log connector; logNo is passed as 0.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    /// <summary>
    /// 스테이지 - 초월
    /// </summary>
    public sealed class StageTranscendenceDao
    {
        public void Insert(System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, bool isClear, int playTime, byte starPoint, uint singleRanking, uint partyRanking)
        {
            TableStageTranscendence dbData = new TableStageTranscendence(0, logTime, userId, characterId, characterLevel, generalTypeCode, isClear, playTime, starPoint, singleRanking, partyRanking);
            LogConnector.dbConnector.Insert(dbData);
        }
    }
}
