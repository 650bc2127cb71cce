/*
 * Links an equip slot of a character to the itemId of the equipment placed in it.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 장착된 장비 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableEquipmentItemEquipped
  {
    public ulong characterId;
    public sbyte equipSlotType;
    /// <summary>
    /// itemId is a ulong, the same type as TableEquipmentItem.itemId, unlike the int codes used by
    /// the avatar records.
    /// </summary>
    public ulong itemId;
    public System.DateTime updateDatetime;

    public TableEquipmentItemEquipped()
    {
    }

    public TableEquipmentItemEquipped(ulong characterId, sbyte equipSlotType, ulong itemId, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.equipSlotType = equipSlotType;
      this.itemId = itemId;
      this.updateDatetime = updateDatetime;
    }
  }
}
