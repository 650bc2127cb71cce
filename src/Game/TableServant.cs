/*
 * Holds one servant of a character with its sbyte grade, int level, long experience and update
 * time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 서번트 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableServant
  {
    public ulong characterId;
    public int servantCode;
    public sbyte grade;
    public int level;
    /// <summary>
    /// experience is a long, so it can reach far beyond the int range of level.
    /// </summary>
    public long experience;
    public System.DateTime updateDatetime;

    public TableServant()
    {
    }

    /// <summary>
    /// Copies all six arguments in declaration order.
    /// </summary>
    public TableServant(ulong characterId, int servantCode, sbyte grade, int level, long experience, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.servantCode = servantCode;
      this.grade = grade;
      this.level = level;
      this.experience = experience;
      this.updateDatetime = updateDatetime;
    }
  }
}
