/*
 * Holds a character's progress in one quest group: the generalTypeCode, a conditionCount, a
 * completion flag and the update time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 퀘스트 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableQuest
  {
    public ulong characterId;
    public int groupId;
    public int generalTypeCode;
    public int conditionCount;
    /// <summary>
    /// isCompleted is stored beside conditionCount, and nothing here recomputes one from the other.
    /// </summary>
    public bool isCompleted;
    public System.DateTime updateDatetime;

    public TableQuest()
    {
    }

    public TableQuest(ulong characterId, int groupId, int generalTypeCode, int conditionCount, bool isCompleted, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.groupId = groupId;
      this.generalTypeCode = generalTypeCode;
      this.conditionCount = conditionCount;
      this.isCompleted = isCompleted;
      this.updateDatetime = updateDatetime;
    }
  }
}
