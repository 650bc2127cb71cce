/*
 * Holds one equipment item: its itemId and itemCode, its owner character, option strings,
 * enhancement, two runestone sockets, a lock flag and option-change state. Every member is a
 * public field with no validation, so callers supply consistent values themselves.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 장비 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableEquipmentItem
  {
    public ulong itemId;
    public int itemCode;
    public ulong ownerCharacterId;
    public sbyte state;
    /// <summary>
    /// fixedOptions, randomOptions and optionChangeNominates are strings that stay null after the
    /// empty constructor, and the positional constructor stores them as given, null included.
    /// </summary>
    public string fixedOptions;
    public string randomOptions;
    public sbyte optionFactor;
    public int enhanceLevel;
    /// <summary>
    /// runestoneSocketSize is held apart from the two socket fields, and nothing here ties it to
    /// how many of them are in use.
    /// </summary>
    public sbyte runestoneSocketSize;
    public int runestoneSocket1;
    public int runestoneSocket2;
    public bool locked;
    public sbyte optionChangeState;
    public int optionChangeTarget;
    public string optionChangeNominates;
    public int optionChangeCount;
    public System.DateTime updateDatetime;
    public System.DateTime creationDatetime;

    public TableEquipmentItem()
    {
    }

    public TableEquipmentItem(ulong itemId, int itemCode, ulong ownerCharacterId, sbyte state, string fixedOptions, string randomOptions, sbyte optionFactor, int enhanceLevel, sbyte runestoneSocketSize, int runestoneSocket1, int runestoneSocket2, bool locked, sbyte optionChangeState, int optionChangeTarget, string optionChangeNominates, int optionChangeCount, System.DateTime updateDatetime, System.DateTime creationDatetime)
    {
      this.itemId = itemId;
      this.itemCode = itemCode;
      this.ownerCharacterId = ownerCharacterId;
      this.state = state;
      this.fixedOptions = fixedOptions;
      this.randomOptions = randomOptions;
      this.optionFactor = optionFactor;
      this.enhanceLevel = enhanceLevel;
      this.runestoneSocketSize = runestoneSocketSize;
      this.runestoneSocket1 = runestoneSocket1;
      this.runestoneSocket2 = runestoneSocket2;
      this.locked = locked;
      this.optionChangeState = optionChangeState;
      this.optionChangeTarget = optionChangeTarget;
      this.optionChangeNominates = optionChangeNominates;
      this.optionChangeCount = optionChangeCount;
      this.updateDatetime = updateDatetime;
      this.creationDatetime = creationDatetime;
    }
  }
}
