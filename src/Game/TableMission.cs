/*
 * Holds a character's progress on one mission: a state, a long record value, an expiry time and an
 * update time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 임무 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableMission
  {
    public ulong characterId;
    public int missionCode;
    public sbyte state;
    public long record;
    /// <summary>
    /// expiredDatetime and updateDatetime are adjacent DateTime parameters in the constructor, so
    /// swapping them still compiles.
    /// </summary>
    public System.DateTime expiredDatetime;
    public System.DateTime updateDatetime;

    public TableMission()
    {
    }

    public TableMission(ulong characterId, int missionCode, sbyte state, long record, System.DateTime expiredDatetime, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.missionCode = missionCode;
      this.state = state;
      this.record = record;
      this.expiredDatetime = expiredDatetime;
      this.updateDatetime = updateDatetime;
    }
  }
}
