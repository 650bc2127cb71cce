/*
 * Holds a character's attendance count for one eventCode, with its check and update times, as
 * plain public fields.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 특별 출석 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableAttendanceSpecial
  {
    public ulong characterId;
    public int eventCode;
    public sbyte attendanceCount;
    public System.DateTime checkDatetime;
    public System.DateTime updateDatetime;

    /// <summary>
    /// Leaves both DateTime fields at default(DateTime), which is DateTime.MinValue, and the count
    /// at 0.
    /// </summary>
    public TableAttendanceSpecial()
    {
    }

    public TableAttendanceSpecial(ulong characterId, int eventCode, sbyte attendanceCount, System.DateTime checkDatetime, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.eventCode = eventCode;
      this.attendanceCount = attendanceCount;
      this.checkDatetime = checkDatetime;
      this.updateDatetime = updateDatetime;
    }
  }
}
