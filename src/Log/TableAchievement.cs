/*
 * Carries one achievement log row as public fields: the user, the character and its level,
 * generalTypeCode, and the isClear and getReward flags. The empty constructor leaves every field
 * at its default. The other constructor sets each field from its argument, in declaration order.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    /// <summary>
    /// 업적
    /// </summary>
    public sealed class TableAchievement
    {
        /// <summary>
        /// A ulong log number; no code shown here assigns it apart from the constructors.
        /// </summary>
        public ulong logNo;
        public System.DateTime logTime;
        public ulong userId;
        public ulong characterId;
        public int characterLevel;
        public int generalTypeCode;
        public bool isClear;
        public bool getReward;

        public TableAchievement()
        {
        }

        public TableAchievement(ulong logNo, System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, bool isClear, bool getReward)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.generalTypeCode = generalTypeCode;
            this.isClear = isClear;
            this.getReward = getReward;
        }
    }
}
