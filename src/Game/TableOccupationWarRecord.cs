/*
 * Holds one user's occupation war record for a mode, season and recordType, with the record value
 * and grade.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 점령전 기록 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableOccupationWarRecord
  {
    public ulong userId;
    public sbyte mode;
    public int seasonNumber;
    public sbyte recordType;
    /// <summary>
    /// record here is an int, while the achievement record stores its record as a long.
    /// </summary>
    public int record;
    public int grade;
    public System.DateTime updateDatetime;

    public TableOccupationWarRecord()
    {
    }

    public TableOccupationWarRecord(ulong userId, sbyte mode, int seasonNumber, sbyte recordType, int record, int grade, System.DateTime updateDatetime)
    {
      this.userId = userId;
      this.mode = mode;
      this.seasonNumber = seasonNumber;
      this.recordType = recordType;
      this.record = record;
      this.grade = grade;
      this.updateDatetime = updateDatetime;
    }
  }
}
