/*
 * Links an equip slot index of a character to the servantCode placed in it, with its update time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 장착된 서번트 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableServantEquipped
  {
    public ulong characterId;
    /// <summary>
    /// equipSlotIndex is an sbyte, so any index from -128 to 127 is accepted.
    /// </summary>
    public sbyte equipSlotIndex;
    public int servantCode;
    public System.DateTime updateDatetime;

    public TableServantEquipped()
    {
    }

    public TableServantEquipped(ulong characterId, sbyte equipSlotIndex, int servantCode, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.equipSlotIndex = equipSlotIndex;
      this.servantCode = servantCode;
      this.updateDatetime = updateDatetime;
    }
  }
}
