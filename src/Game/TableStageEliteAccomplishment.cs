/*
 * Holds a character's result on one elite stage, addressed by actNumber and stageNumberInAct:
 * clear grade, top score and top second values, play-count and reset data, and the stageAuthNumber
 * and start time of a run.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 정예 경험 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableStageEliteAccomplishment
  {
    public ulong characterId;
    public sbyte actNumber;
    /// <summary>
    /// Both the act and stage numbers are sbyte, so each is limited to -128 to 127.
    /// </summary>
    public sbyte stageNumberInAct;
    public ulong stageAuthNumber;
    public System.DateTime startDatetime;
    public sbyte clearGrade;
    public int topScore;
    public int topSecond;
    /// <summary>
    /// Unlike the normal stage record, this one also carries remainPlayCount, resetCount and
    /// resetDatetime.
    /// </summary>
    public int remainPlayCount;
    public int resetCount;
    public System.DateTime resetDatetime;
    public System.DateTime updateDatetime;

    public TableStageEliteAccomplishment()
    {
    }

    public TableStageEliteAccomplishment(ulong characterId, sbyte actNumber, sbyte stageNumberInAct, ulong stageAuthNumber, System.DateTime startDatetime, sbyte clearGrade, int topScore, int topSecond, int remainPlayCount, int resetCount, System.DateTime resetDatetime, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.actNumber = actNumber;
      this.stageNumberInAct = stageNumberInAct;
      this.stageAuthNumber = stageAuthNumber;
      this.startDatetime = startDatetime;
      this.clearGrade = clearGrade;
      this.topScore = topScore;
      this.topSecond = topSecond;
      this.remainPlayCount = remainPlayCount;
      this.resetCount = resetCount;
      this.resetDatetime = resetDatetime;
      this.updateDatetime = updateDatetime;
    }
  }
}
