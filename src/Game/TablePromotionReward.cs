/*
 * Holds one promotion reward entry with a user id, a unique key, a character id, three further
 * strings and a DateTime named INDate.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 추천인을 위한 프로모션 보상 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TablePromotionReward
  {
    /// <summary>
    /// userid is a signed long while charid is a ulong, unlike the ulong user ids of the other
    /// records.
    /// </summary>
    public long userid;
    public string uniquekey;
    public ulong charid;
    public string eventapp;
    public string rewardinfo;
    public string contentdata;
    public System.DateTime INDate;

    public TablePromotionReward()
    {
    }

    public TablePromotionReward(long userid, string uniquekey, ulong charid, string eventapp, string rewardinfo, string contentdata, System.DateTime INDate)
    {
      this.userid = userid;
      this.uniquekey = uniquekey;
      this.charid = charid;
      this.eventapp = eventapp;
      this.rewardinfo = rewardinfo;
      this.contentdata = contentdata;
      this.INDate = INDate;
    }
  }
}
