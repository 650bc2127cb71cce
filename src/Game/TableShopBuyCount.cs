/*
 * Holds how many times a user's character bought a productCode, with the purchase time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 상품 구매 수 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableShopBuyCount
  {
    /// <summary>
    /// Both userId and characterId are stored, so a record carries its user and its character.
    /// </summary>
    public ulong userId;
    public ulong characterId;
    public int productCode;
    /// <summary>
    /// count is an sbyte, so it holds at most 127.
    /// </summary>
    public sbyte count;
    public System.DateTime purchasedDatetime;

    public TableShopBuyCount()
    {
    }

    public TableShopBuyCount(ulong userId, ulong characterId, int productCode, sbyte count, System.DateTime purchasedDatetime)
    {
      this.userId = userId;
      this.characterId = characterId;
      this.productCode = productCode;
      this.count = count;
      this.purchasedDatetime = purchasedDatetime;
    }
  }
}
