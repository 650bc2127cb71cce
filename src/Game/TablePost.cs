/*
 * Holds one mail entry: its number, receiver user and character, sender, text key, one item with
 * its amount, a byte state and the received time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 우편 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TablePost
  {
    public ulong no;
    public ulong receiverId;
    public ulong receiverCharacterId;
    public ulong senderId;
    public int textKey;
    public int itemCode;
    public int amount;
    /// <summary>
    /// state is a byte, unlike the sbyte states of the other records, so it ranges from 0 to 255.
    /// </summary>
    public byte state;
    public System.DateTime receivedDatetime;

    public TablePost()
    {
    }

    public TablePost(ulong no, ulong receiverId, ulong receiverCharacterId, ulong senderId, int textKey, int itemCode, int amount, byte state, System.DateTime receivedDatetime)
    {
      this.no = no;
      this.receiverId = receiverId;
      this.receiverCharacterId = receiverCharacterId;
      this.senderId = senderId;
      this.textKey = textKey;
      this.itemCode = itemCode;
      this.amount = amount;
      this.state = state;
      this.receivedDatetime = receivedDatetime;
    }
  }
}
