/*
 * Holds a decoration applied to one pet of a character, identified by its type and code, with a
 * creation time and no update time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 펫 꾸미기 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TablePetDecoration
  {
    public ulong characterId;
    public ulong petId;
    /// <summary>
    /// decorationType is an sbyte, ranging from -128 to 127.
    /// </summary>
    public sbyte decorationType;
    public int decorationCode;
    public System.DateTime creationDatetime;

    public TablePetDecoration()
    {
    }

    public TablePetDecoration(ulong characterId, ulong petId, sbyte decorationType, int decorationCode, System.DateTime creationDatetime)
    {
      this.characterId = characterId;
      this.petId = petId;
      this.decorationType = decorationType;
      this.decorationCode = decorationCode;
      this.creationDatetime = creationDatetime;
    }
  }
}
