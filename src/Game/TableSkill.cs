/*
 * Holds one skill of a character with its enhancement level and update time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 스킬 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableSkill
  {
    public ulong characterId;
    public int skillCode;
    public int enhanceLevel;
    public System.DateTime updateDatetime;

    public TableSkill()
    {
    }

    /// <summary>
    /// Copies the four arguments in declaration order, and nothing checks enhanceLevel.
    /// </summary>
    public TableSkill(ulong characterId, int skillCode, int enhanceLevel, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.skillCode = skillCode;
      this.enhanceLevel = enhanceLevel;
      this.updateDatetime = updateDatetime;
    }
  }
}
