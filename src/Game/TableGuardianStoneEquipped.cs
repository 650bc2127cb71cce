/*
 * Links an equip slot index of a character to the guardianStoneCode placed there, plus the time of
 * the last update.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 장착된 수호석 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableGuardianStoneEquipped
  {
    public ulong characterId;
    public sbyte equipSlotIndex;
    public int guardianStoneCode;
    public System.DateTime updateDatetime;

    public TableGuardianStoneEquipped()
    {
    }

    /// <summary>
    /// Stores the arguments in declaration order, with no range check on equipSlotIndex.
    /// </summary>
    public TableGuardianStoneEquipped(ulong characterId, sbyte equipSlotIndex, int guardianStoneCode, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.equipSlotIndex = equipSlotIndex;
      this.guardianStoneCode = guardianStoneCode;
      this.updateDatetime = updateDatetime;
    }
  }
}
