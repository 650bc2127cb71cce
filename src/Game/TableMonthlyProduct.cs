/*
 * Holds, per user and productCode, an sbyte remainCount and its update time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 월정액 상점 아이템 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableMonthlyProduct
  {
    public ulong userId;
    public int productCode;
    /// <summary>
    /// remainCount is signed, so it can go as low as -128 and no higher than 127.
    /// </summary>
    public sbyte remainCount;
    public System.DateTime updateDatetime;

    public TableMonthlyProduct()
    {
    }

    public TableMonthlyProduct(ulong userId, int productCode, sbyte remainCount, System.DateTime updateDatetime)
    {
      this.userId = userId;
      this.productCode = productCode;
      this.remainCount = remainCount;
      this.updateDatetime = updateDatetime;
    }
  }
}
