/*
 * Holds a user's servant piece shop state: a product list string, an int isBought value, a gem
 * refresh count and the last refresh time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 서번트 조각 상점 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableShopServantPiece
  {
    public ulong userId;
    public string productList;
    /// <summary>
    /// isBought is declared as an int, not a bool, so it can hold any int value.
    /// </summary>
    public int isBought;
    public int refreshedCountByGem;
    public System.DateTime refreshedDatetime;

    public TableShopServantPiece()
    {
    }

    public TableShopServantPiece(ulong userId, string productList, int isBought, int refreshedCountByGem, System.DateTime refreshedDatetime)
    {
      this.userId = userId;
      this.productList = productList;
      this.isBought = isBought;
      this.refreshedCountByGem = refreshedCountByGem;
      this.refreshedDatetime = refreshedDatetime;
    }
  }
}
