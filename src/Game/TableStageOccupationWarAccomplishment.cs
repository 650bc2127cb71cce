/*
 * Holds, per user and sbyte mode, the stageAuthNumber and start time of an occupation war run,
 * plus the update time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 점령전 경험 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableStageOccupationWarAccomplishment
  {
    /// <summary>
    /// Stores a userId rather than a characterId, as the occupation war record and reward do.
    /// </summary>
    public ulong userId;
    public sbyte mode;
    public ulong stageAuthNumber;
    public System.DateTime startDatetime;
    public System.DateTime updateDatetime;

    public TableStageOccupationWarAccomplishment()
    {
    }

    public TableStageOccupationWarAccomplishment(ulong userId, sbyte mode, ulong stageAuthNumber, System.DateTime startDatetime, System.DateTime updateDatetime)
    {
      this.userId = userId;
      this.mode = mode;
      this.stageAuthNumber = stageAuthNumber;
      this.startDatetime = startDatetime;
      this.updateDatetime = updateDatetime;
    }
  }
}
