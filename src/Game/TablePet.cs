/*
 * Holds one pet: its petId and owner, its petCode and grade, a basic and an equipped ability each
 * kept as a code and value pair, and the equipped skin and chroma codes. Both creation and update
 * times are stored.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 펫 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TablePet
  {
    public ulong petId;
    public ulong ownerCharacterId;
    public int petCode;
    public sbyte grade;
    public int basicAbilityCode;
    /// <summary>
    /// Each ability is split into a code field and a value field that are set independently, and
    /// nothing here keeps code and value in step.
    /// </summary>
    public int basicAbilityValue;
    public int equippedAbilityCode;
    public int equippedAbilityValue;
    public int equippedSkinCode;
    public int equippedChromaCode;
    public System.DateTime updateDatetime;
    public System.DateTime creationDatetime;

    public TablePet()
    {
    }

    public TablePet(ulong petId, ulong ownerCharacterId, int petCode, sbyte grade, int basicAbilityCode, int basicAbilityValue, int equippedAbilityCode, int equippedAbilityValue, int equippedSkinCode, int equippedChromaCode, System.DateTime updateDatetime, System.DateTime creationDatetime)
    {
      this.petId = petId;
      this.ownerCharacterId = ownerCharacterId;
      this.petCode = petCode;
      this.grade = grade;
      this.basicAbilityCode = basicAbilityCode;
      this.basicAbilityValue = basicAbilityValue;
      this.equippedAbilityCode = equippedAbilityCode;
      this.equippedAbilityValue = equippedAbilityValue;
      this.equippedSkinCode = equippedSkinCode;
      this.equippedChromaCode = equippedChromaCode;
      this.updateDatetime = updateDatetime;
      this.creationDatetime = creationDatetime;
    }
  }
}
