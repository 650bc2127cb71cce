/*
 * Holds one user's attendance state as three pairs of a reward flag and an sbyte count, plus a
 * comeback flag, set directly or through the positional constructor.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 출석보상 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableAttendanceRecord
  {
    public ulong userId;
    public bool isExistBasicReward;
    /// <summary>
    /// An sbyte holds -128 to 127, so a count cast from 128 in an unchecked context wraps to -128.
    /// </summary>
    public sbyte attendanceBasicCount;
    public bool isExistContinueReward;
    public sbyte attendanceContinueCount;
    public bool isExistEventReward;
    public sbyte attendanceEventCount;
    public bool isComeBack;

    /// <summary>
    /// Leaves every flag false and every count 0.
    /// </summary>
    public TableAttendanceRecord()
    {
    }

    public TableAttendanceRecord(ulong userId, bool isExistBasicReward, sbyte attendanceBasicCount, bool isExistContinueReward, sbyte attendanceContinueCount, bool isExistEventReward, sbyte attendanceEventCount, bool isComeBack)
    {
      this.userId = userId;
      this.isExistBasicReward = isExistBasicReward;
      this.attendanceBasicCount = attendanceBasicCount;
      this.isExistContinueReward = isExistContinueReward;
      this.attendanceContinueCount = attendanceContinueCount;
      this.isExistEventReward = isExistEventReward;
      this.attendanceEventCount = attendanceEventCount;
      this.isComeBack = isComeBack;
    }
  }
}
