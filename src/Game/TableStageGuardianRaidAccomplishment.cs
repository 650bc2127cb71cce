/*
 * Holds a character's guardian raid result per int stageGrade and sbyte partyPlayMode: the
 * stageAuthNumber and start time of a run, a top second value, an instant revive count and the
 * update time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 수호석 레이드 경험 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableStageGuardianRaidAccomplishment
  {
    public ulong characterId;
    /// <summary>
    /// stageGrade is an int here, while the normal and elite stage records use sbyte act and stage
    /// numbers.
    /// </summary>
    public int stageGrade;
    public sbyte partyPlayMode;
    public ulong stageAuthNumber;
    public System.DateTime startDatetime;
    public int topSecond;
    public int reviveInstantlyCount;
    public System.DateTime updateDatetime;

    public TableStageGuardianRaidAccomplishment()
    {
    }

    public TableStageGuardianRaidAccomplishment(ulong characterId, int stageGrade, sbyte partyPlayMode, ulong stageAuthNumber, System.DateTime startDatetime, int topSecond, int reviveInstantlyCount, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.stageGrade = stageGrade;
      this.partyPlayMode = partyPlayMode;
      this.stageAuthNumber = stageAuthNumber;
      this.startDatetime = startDatetime;
      this.topSecond = topSecond;
      this.reviveInstantlyCount = reviveInstantlyCount;
      this.updateDatetime = updateDatetime;
    }
  }
}
