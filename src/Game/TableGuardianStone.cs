/*
 * Holds a guardian stone owned by a character, with its state and enhancement level, as public
 * mutable fields.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 수호석 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableGuardianStone
  {
    public ulong characterId;
    public int guardianStoneCode;
    /// <summary>
    /// Any sbyte state from -128 to 127 is accepted.
    /// </summary>
    public sbyte state;
    public int enhanceLevel;
    public System.DateTime updateDatetime;

    public TableGuardianStone()
    {
    }

    public TableGuardianStone(ulong characterId, int guardianStoneCode, sbyte state, int enhanceLevel, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.guardianStoneCode = guardianStoneCode;
      this.state = state;
      this.enhanceLevel = enhanceLevel;
      this.updateDatetime = updateDatetime;
    }
  }
}
