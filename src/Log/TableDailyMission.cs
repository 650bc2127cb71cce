/*
 * Carries one daily mission log row as public fields. DailyMissionDao.Insert builds it with logNo
 * 0. The empty constructor leaves defaults, and the other sets each field from its argument in
 * declaration order.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableDailyMission
    {
        public ulong logNo;
        public System.DateTime logTime;
        public ulong userId;
        public ulong characterId;
        public int characterLevel;
        public int generalTypeCode;
        public bool isClear;
        public bool getReward;
        /// <summary>
        /// The reset flag is what this shape has beyond TableAchievement's fields.
        /// </summary>
        public bool isReset;

        public TableDailyMission()
        {
        }

        public TableDailyMission(ulong logNo, System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, bool isClear, bool getReward, bool isReset)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.generalTypeCode = generalTypeCode;
            this.isClear = isClear;
            this.getReward = getReward;
            this.isReset = isReset;
        }
    }
}
