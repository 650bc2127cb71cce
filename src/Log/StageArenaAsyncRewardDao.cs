/*
 * Records one arena reward log row per call, with rank, rankGrade and whether the reward was
 * given, through the shared log connector; logNo is passed as 0.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    /// <summary>
    /// 스테이지 - 에픽 던전 - 투기장
    /// </summary>
    public sealed class StageArenaAsyncRewardDao
    {
        /// <summary>
        /// rank is a uint, while rankGrade is a signed int.
        /// </summary>
        public void Insert(System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, uint rank, int rankGrade, int generalTypeCode, bool isRewarded)
        {
            TableStageArenaAsyncReward dbData = new TableStageArenaAsyncReward(0, logTime, userId, characterId, characterLevel, rank, rankGrade, generalTypeCode, isRewarded);
            LogConnector.dbConnector.Insert(dbData);
        }
    }
}
