
/*
 * Records one occupation war stage result per call through the shared log connector, with logNo 0.
 * The mode and battle result enums are narrowed to sbyte.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    /// <summary>
    /// 스테이지 - 초월 - 점령전
    /// </summary>
    public sealed class StageOccupationWarDao
    {
        public void Insert(System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, uint rank,
            int rankGrade, eOccupationWarMode stagemode, bool isClear, eResult battleResult, sbyte rankDamage, sbyte rankKill, sbyte rankOccupation)
        {
            // The constructor takes rank and rankGrade before generalTypeCode, which is a
            // different order from this method's parameters, so the arguments are reordered here.
            TableStageOccupationWar dbData = new TableStageOccupationWar(0, logTime, userId, characterId, characterLevel,
                rank, rankGrade, generalTypeCode, (sbyte)stagemode, isClear, (sbyte)battleResult, rankDamage, rankKill, rankOccupation);

            LogConnector.dbConnector.Insert(dbData);
        }
    }
}
