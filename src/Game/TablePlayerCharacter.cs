/*
 * Holds one character's state under its owning user: class type, title, level and experience,
 * several currencies and counters, inventory extension and skill point data, and play and update
 * times. The fields are public and unchecked, and the positional constructor copies its twenty
 * arguments in declaration order.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 캐릭터 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TablePlayerCharacter
  {
    public ulong characterId;
    /// <summary>
    /// ownerUserId is a ulong like the user's userId, and it is the only field here that points
    /// from a character back to its user.
    /// </summary>
    public ulong ownerUserId;
    public sbyte characterClassType;
    public uint noticeState;
    public string title;
    public sbyte titleColorKey;
    public int level;
    public long experience;
    public int moneyGameplay;
    public int admission;
    /// <summary>
    /// admissionRechargeDatetime is the only DateTime here besides the last-played and update
    /// times.
    /// </summary>
    public System.DateTime admissionRechargeDatetime;
    public int riftKeystone;
    public int moneyRuby;
    /// <summary>
    /// stageEffectTickets is unsigned, so it cannot go below 0, unlike the int currencies around
    /// it.
    /// </summary>
    public uint stageEffectTickets;
    public int equippedPotionGtc;
    public int itemInventoryExtensionGrade;
    public int skillPointByPurchase;
    public int skillPointResetCount;
    public System.DateTime lastPlayedDatetime;
    public System.DateTime updateDatetime;

    public TablePlayerCharacter()
    {
    }

    public TablePlayerCharacter(ulong characterId, ulong ownerUserId, sbyte characterClassType, uint noticeState, string title, sbyte titleColorKey, int level, long experience, int moneyGameplay, int admission, System.DateTime admissionRechargeDatetime, int riftKeystone, int moneyRuby, uint stageEffectTickets, int equippedPotionGtc, int itemInventoryExtensionGrade, int skillPointByPurchase, int skillPointResetCount, System.DateTime lastPlayedDatetime, System.DateTime updateDatetime)
    {
      this.characterId = characterId;
      this.ownerUserId = ownerUserId;
      this.characterClassType = characterClassType;
      this.noticeState = noticeState;
      this.title = title;
      this.titleColorKey = titleColorKey;
      this.level = level;
      this.experience = experience;
      this.moneyGameplay = moneyGameplay;
      this.admission = admission;
      this.admissionRechargeDatetime = admissionRechargeDatetime;
      this.riftKeystone = riftKeystone;
      this.moneyRuby = moneyRuby;
      this.stageEffectTickets = stageEffectTickets;
      this.equippedPotionGtc = equippedPotionGtc;
      this.itemInventoryExtensionGrade = itemInventoryExtensionGrade;
      this.skillPointByPurchase = skillPointByPurchase;
      this.skillPointResetCount = skillPointResetCount;
      this.lastPlayedDatetime = lastPlayedDatetime;
      this.updateDatetime = updateDatetime;
    }
  }
}
