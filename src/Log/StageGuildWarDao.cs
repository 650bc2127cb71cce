/*
 * Records one guild war stage result per call. It builds a TableStageTranscendence row with
 * starPoint, single and party rankings, and logNo 0, then inserts it through the shared log
 * connector.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    /// <summary>
    /// 스테이지 - 초월 - 길드 전쟁
    /// </summary>
    public sealed class StageGuildWarDao
    {
        public void Insert(System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, bool isClear, int playTime, byte starPoint, uint singleRanking, uint partyRanking)
        {
            TableStageTranscendence dbData = new TableStageTranscendence(0, logTime, userId, characterId, characterLevel, generalTypeCode, isClear, playTime, starPoint, singleRanking, partyRanking);
            LogConnector.dbConnector.Insert(dbData);
        }
    }
}
