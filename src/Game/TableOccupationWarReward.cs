/*
 * Holds one user's reward entry for a season and rewardCode, with its sbyte state and update time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 점령전 보상 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableOccupationWarReward
  {
    public ulong userId;
    public int seasonNumber;
    public int rewardCode;
    public sbyte state;
    public System.DateTime updateDatetime;

    public TableOccupationWarReward()
    {
    }

    /// <summary>
    /// Copies each parameter into the field of the same name and checks none of them.
    /// </summary>
    public TableOccupationWarReward(ulong userId, int seasonNumber, int rewardCode, sbyte state, System.DateTime updateDatetime)
    {
      this.userId = userId;
      this.seasonNumber = seasonNumber;
      this.rewardCode = rewardCode;
      this.state = state;
      this.updateDatetime = updateDatetime;
    }
  }
}
