/*
 * Holds one avatar item of a character, with its enhancement level and two option values, as
 * public mutable fields.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 아바타 장비 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableAvatarItem
  {
    public ulong characterId;
    public int avatarItemCode;
    public int enhanceLevel;
    public int optionDivision;
    public int optionAbility;
    public System.DateTime updateDatetime;

    public TableAvatarItem()
    {
    }

    /// <summary>
    /// enhanceLevel, optionDivision and optionAbility are consecutive int parameters, so the
    /// compiler cannot catch them passed in the wrong order.
    /// </summary>
    public TableAvatarItem(ulong characterId, int avatarItemCode, int enhanceLevel, int optionDivision, int optionAbility, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.avatarItemCode = avatarItemCode;
      this.enhanceLevel = enhanceLevel;
      this.optionDivision = optionDivision;
      this.optionAbility = optionAbility;
      this.updateDatetime = updateDatetime;
    }
  }
}
