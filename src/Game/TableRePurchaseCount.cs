/*
 * Holds, per character and productCode, a current purchase count and an accumulated count, with
 * the update time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 재구매 상품 구매 수 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TableRePurchaseCount
  {
    public ulong characterId;
    public int productCode;
    public int count;
    /// <summary>
    /// count is an int while accumulateCount is a ulong, so the accumulated total can grow past
    /// int.MaxValue.
    /// </summary>
    public ulong accumulateCount;
    public System.DateTime updateDatetime;

    public TableRePurchaseCount()
    {
    }

    public TableRePurchaseCount(ulong characterId, int productCode, int count, ulong accumulateCount, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.productCode = productCode;
      this.count = count;
      this.accumulateCount = accumulateCount;
      this.updateDatetime = updateDatetime;
    }
  }
}
