/*
 * Places a skillCode in a character's skill loadout at a position given by equipLane and
 * laneIndex.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 장착된 스킬 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableSkillEquipped
  {
    public ulong characterId;
    /// <summary>
    /// A slot is addressed by two sbyte values, the lane and the index within it, so both are
    /// needed to name one slot.
    /// </summary>
    public sbyte equipLane;
    public sbyte laneIndex;
    public int skillCode;
    public System.DateTime updateDatetime;

    public TableSkillEquipped()
    {
    }

    public TableSkillEquipped(ulong characterId, sbyte equipLane, sbyte laneIndex, int skillCode, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.equipLane = equipLane;
      this.laneIndex = laneIndex;
      this.skillCode = skillCode;
      this.updateDatetime = updateDatetime;
    }
  }
}
