/*
 * Holds one user's async arena state: the current stageAuthNumber and its start time, remaining
 * and maximum play counts, a reset count and time, win and defeat streaks, and the update time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 아레나 비동기 기록 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableStageArenaAsyncRecord
  {
    public ulong userId;
    public ulong stageAuthNumber;
    public System.DateTime startDatetime;
    /// <summary>
    /// remainPlayCount and playCountMax are separate ints, and nothing here keeps remainPlayCount
    /// at or below playCountMax.
    /// </summary>
    public int remainPlayCount;
    public int playCountMax;
    public int resetCount;
    public System.DateTime resetDatetime;
    /// <summary>
    /// straightWinCount and straightDefeatCount are both stored, and nothing here clears one when
    /// the other grows.
    /// </summary>
    public int straightWinCount;
    public int straightDefeatCount;
    public System.DateTime updateDatetime;

    public TableStageArenaAsyncRecord()
    {
    }

    public TableStageArenaAsyncRecord(ulong userId, ulong stageAuthNumber, System.DateTime startDatetime, int remainPlayCount, int playCountMax, int resetCount, System.DateTime resetDatetime, int straightWinCount, int straightDefeatCount, System.DateTime updateDatetime)
    {
      this.userId = userId;
      this.stageAuthNumber = stageAuthNumber;
      this.startDatetime = startDatetime;
      this.remainPlayCount = remainPlayCount;
      this.playCountMax = playCountMax;
      this.resetCount = resetCount;
      this.resetDatetime = resetDatetime;
      this.straightWinCount = straightWinCount;
      this.straightDefeatCount = straightDefeatCount;
      this.updateDatetime = updateDatetime;
    }
  }
}
