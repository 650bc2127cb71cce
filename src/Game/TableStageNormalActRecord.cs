/*
 * Holds a character's per-act normal record: the rewarded clear grade, a repeat count and whether
 * the first repetition was rewarded.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 노멀 ACT 기록 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableStageNormalActRecord
  {
    public ulong characterId;
    public sbyte actNumber;
    /// <summary>
    /// rewardedClearGrade is an int, so assigning the sbyte clearGrade of a stage record to it
    /// needs no cast.
    /// </summary>
    public int rewardedClearGrade;
    public int repeatCount;
    public bool isRewardedFirstRepetition;
    public System.DateTime updateDatetime;

    public TableStageNormalActRecord()
    {
    }

    public TableStageNormalActRecord(ulong characterId, sbyte actNumber, int rewardedClearGrade, int repeatCount, bool isRewardedFirstRepetition, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.actNumber = actNumber;
      this.rewardedClearGrade = rewardedClearGrade;
      this.repeatCount = repeatCount;
      this.isRewardedFirstRepetition = isRewardedFirstRepetition;
      this.updateDatetime = updateDatetime;
    }
  }
}
