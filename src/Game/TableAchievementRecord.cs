/*
 * Holds one achievement record as public mutable fields, set field by field after the empty
 * constructor or all at once through the positional one.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 업적 기록 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableAchievementRecord
  {
    public ulong userId;
    public ulong characterId;
    public int groupHigh;
    public int groupMid;
    public int groupLow;
    public int grade;
    public long record;
    public System.DateTime updateDatetime;

    public TableAchievementRecord()
    {
    }

    /// <summary>
    /// groupHigh, groupMid, groupLow and grade are all int parameters, so passing two of them in
    /// swapped order still compiles and stores each value in the wrong field.
    /// </summary>
    public TableAchievementRecord(ulong userId, ulong characterId, int groupHigh, int groupMid, int groupLow, int grade, long record, System.DateTime updateDatetime)
    {
      this.userId = userId;
      this.characterId = characterId;
      this.groupHigh = groupHigh;
      this.groupMid = groupMid;
      this.groupLow = groupLow;
      this.grade = grade;
      this.record = record;
      this.updateDatetime = updateDatetime;
    }
  }
}
