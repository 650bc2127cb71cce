/*
 * Links an equip slot of a character to the avatarItemCode placed in it, with the time of the last
 * update.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 장착된 아바타 장비 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableAvatarItemEquipped
  {
    public ulong characterId;
    /// <summary>
    /// The slot type is an sbyte, so it ranges from -128 to 127.
    /// </summary>
    public sbyte equipSlotType;
    public int avatarItemCode;
    public System.DateTime updateDatetime;

    public TableAvatarItemEquipped()
    {
    }

    public TableAvatarItemEquipped(ulong characterId, sbyte equipSlotType, int avatarItemCode, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.equipSlotType = equipSlotType;
      this.avatarItemCode = avatarItemCode;
      this.updateDatetime = updateDatetime;
    }
  }
}
