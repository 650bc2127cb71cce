/*
 * Holds a character's per-act elite record: the rewarded clear grade, a repeat count and a
 * first-repetition reward flag.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 정예 ACT 기록 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableStageEliteActRecord
  {
    /// <summary>
    /// Has the same fields and types as the normal act record, yet the two are separate types, so
    /// moving data between them means copying each field.
    /// </summary>
    public ulong characterId;
    public sbyte actNumber;
    public int rewardedClearGrade;
    public int repeatCount;
    public bool isRewardedFirstRepetition;
    public System.DateTime updateDatetime;

    public TableStageEliteActRecord()
    {
    }

    public TableStageEliteActRecord(ulong characterId, sbyte actNumber, int rewardedClearGrade, int repeatCount, bool isRewardedFirstRepetition, System.DateTime updateDatetime)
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
