/*
 * Holds one user's account-wide state: identity and nickname, VIP, guardian progress, two kinds of
 * game cash, friendship, guild membership and coins, mileage, a tutorial flag and several
 * timestamps. All twenty-nine members are public fields with no logic, filled one by one or
 * through the positional constructor, which copies every argument in declaration order.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
  /// <summary>
  /// 유저 테이블
  /// (게임 DB)
  /// </summary>
  public sealed class TablePlayer
  {
    public ulong userId;
    public ulong authenticationNumber;
    public string nickname;
    /// <summary>
    /// noticeState is a uint spanning 0 to 4294967295, the same type as the character's
    /// noticeState.
    /// </summary>
    public uint noticeState;
    public sbyte vipLevel;
    public int vipPoint;
    public int guardianLevel;
    public long guardianExperience;
    public sbyte guardianStoneEnhancePoint;
    /// <summary>
    /// Game cash is kept as two separate int fields, one by bonus and one by purchase, and no total
    /// is stored here.
    /// </summary>
    public int moneyGamecashByBonus;
    public int moneyGamecashByPurchase;
    public int friendshipPoint;
    public sbyte remainMonthlyRewardCount;
    public int currentBoughtPremiumPackage;
    public sbyte deletableFriendCount;
    public System.DateTime lastAccessedDatetime;
    /// <summary>
    /// lastPlayedCharacter and representativeCharacter are ulong values, the same type as a
    /// character's characterId.
    /// </summary>
    public ulong lastPlayedCharacter;
    public bool enableToChangeNickname;
    public ulong representativeCharacter;
    public System.DateTime enableToChangeRepresentativeCharacterDatetime;
    public ulong joinedGuildId;
    public int guildCoin;
    /// <summary>
    /// mileage is a signed int while cumulativeMileage is a ulong, so the cumulative value can
    /// exceed int.MaxValue (2147483647).
    /// </summary>
    public int mileage;
    public ulong cumulativeMileage;
    public bool isCompletedTutorial;
    public System.DateTime enableToGuildActivityDatetime;
    public System.DateTime guildAttendanceDatetime;
    public string relatedAccountFacebook;
    public System.DateTime updateDatetime;

    /// <summary>
    /// Leaves both strings null, every number 0, every flag false and every DateTime at
    /// DateTime.MinValue.
    /// </summary>
    public TablePlayer()
    {
    }

    /// <summary>
    /// Takes twenty-nine positional parameters, many sharing a type, so arguments in the wrong
    /// order compile without warning.
    /// </summary>
    public TablePlayer(ulong userId, ulong authenticationNumber, string nickname, uint noticeState, sbyte vipLevel, int vipPoint, int guardianLevel, long guardianExperience, sbyte guardianStoneEnhancePoint, int moneyGamecashByBonus, int moneyGamecashByPurchase, int friendshipPoint, sbyte remainMonthlyRewardCount, int currentBoughtPremiumPackage, sbyte deletableFriendCount, System.DateTime lastAccessedDatetime, ulong lastPlayedCharacter, bool enableToChangeNickname, ulong representativeCharacter, System.DateTime enableToChangeRepresentativeCharacterDatetime, ulong joinedGuildId, int guildCoin, int mileage, ulong cumulativeMileage, bool isCompletedTutorial, System.DateTime enableToGuildActivityDatetime, System.DateTime guildAttendanceDatetime, string relatedAccountFacebook, System.DateTime updateDatetime)
    {
      this.userId = userId;
      this.authenticationNumber = authenticationNumber;
      this.nickname = nickname;
      this.noticeState = noticeState;
      this.vipLevel = vipLevel;
      this.vipPoint = vipPoint;
      this.guardianLevel = guardianLevel;
      this.guardianExperience = guardianExperience;
      this.guardianStoneEnhancePoint = guardianStoneEnhancePoint;
      this.moneyGamecashByBonus = moneyGamecashByBonus;
      this.moneyGamecashByPurchase = moneyGamecashByPurchase;
      this.friendshipPoint = friendshipPoint;
      this.remainMonthlyRewardCount = remainMonthlyRewardCount;
      this.currentBoughtPremiumPackage = currentBoughtPremiumPackage;
      this.deletableFriendCount = deletableFriendCount;
      this.lastAccessedDatetime = lastAccessedDatetime;
      this.lastPlayedCharacter = lastPlayedCharacter;
      this.enableToChangeNickname = enableToChangeNickname;
      this.representativeCharacter = representativeCharacter;
      this.enableToChangeRepresentativeCharacterDatetime = enableToChangeRepresentativeCharacterDatetime;
      this.joinedGuildId = joinedGuildId;
      this.guildCoin = guildCoin;
      this.mileage = mileage;
      this.cumulativeMileage = cumulativeMileage;
      this.isCompletedTutorial = isCompletedTutorial;
      this.enableToGuildActivityDatetime = enableToGuildActivityDatetime;
      this.guildAttendanceDatetime = guildAttendanceDatetime;
      this.relatedAccountFacebook = relatedAccountFacebook;
      this.updateDatetime = updateDatetime;
    }
  }
}
