/*
 * Records, per character and servant grade, whether the collection reward was given, with the
 * update time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 서번트 도감 보상 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableServantCollectionReward
  {
    public ulong characterId;
    public sbyte servantGrade;
    /// <summary>
    /// isRewarded stays false after the empty constructor, like any bool field.
    /// </summary>
    public bool isRewarded;
    public System.DateTime updateDatetime;

    public TableServantCollectionReward()
    {
    }

    public TableServantCollectionReward(ulong characterId, sbyte servantGrade, bool isRewarded, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.servantGrade = servantGrade;
      this.isRewarded = isRewarded;
      this.updateDatetime = updateDatetime;
    }
  }
}
