/*
 * Holds a character's result on one normal stage, addressed by actNumber and stageNumberInAct,
 * with clear grade, top score and top second values and the stageAuthNumber and start time of a
 * run.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 노멀 경험 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableStageNormalAccomplishment
  {
    public ulong characterId;
    public sbyte actNumber;
    public sbyte stageNumberInAct;
    public ulong stageAuthNumber;
    public System.DateTime startDatetime;
    /// <summary>
    /// clearGrade is an sbyte, so assigning an int grade, such as an act record's
    /// rewardedClearGrade, to it needs an explicit cast.
    /// </summary>
    public sbyte clearGrade;
    public int topScore;
    public int topSecond;
    public System.DateTime updateDatetime;

    public TableStageNormalAccomplishment()
    {
    }

    public TableStageNormalAccomplishment(ulong characterId, sbyte actNumber, sbyte stageNumberInAct, ulong stageAuthNumber, System.DateTime startDatetime, sbyte clearGrade, int topScore, int topSecond, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.actNumber = actNumber;
      this.stageNumberInAct = stageNumberInAct;
      this.stageAuthNumber = stageAuthNumber;
      this.startDatetime = startDatetime;
      this.clearGrade = clearGrade;
      this.topScore = topScore;
      this.topSecond = topSecond;
      this.updateDatetime = updateDatetime;
    }
  }
}
