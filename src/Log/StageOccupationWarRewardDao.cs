/*
 * Records whether an occupation war reward was given, with rank, rankGrade and mode, through the
 * shared log connector; logNo is passed as 0.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    /// <summary>
    /// 스테이지 - 초월 - 점령전 보상
    /// </summary>
    public sealed class StageOccupationWarRewardDao
    {
        public void Insert(System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, uint rank, int rankGrade,
            eOccupationWarMode stageMode, bool isRewarded)
        {
            // As in StageOccupationWarDao, rank and rankGrade come before generalTypeCode in the
            // constructor, and stageMode is cast to sbyte.
            TableStageOccupationWarReward dbData = new TableStageOccupationWarReward(0, logTime, userId, characterId, characterLevel,
                rank, rankGrade, generalTypeCode, (sbyte)stageMode, isRewarded);

            LogConnector.dbConnector.Insert(dbData);
        }
    }
}
