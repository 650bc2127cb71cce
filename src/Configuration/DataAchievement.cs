/*
 * Holds eleven public values, nine integers and two strings, in a sealed class with no behaviour
 * beyond construction. It can be built empty and filled field by field, or built in one call that
 * copies every argument into its field.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataAchievement
    {
        public int generalTypeCode;

        public int previousAchieveCode;

        public int nextAchieveCode;

        public string achievementType;

        public int missionType;

        public int subMissionType;

        public int clearType;

        public int clearValue;

        public int rewardTypeCode;

        public int rewardCount;

        public string equipType;

        /// <summary>
        /// Leaves every int at 0 and both strings null, so a caller filling fields one at a time
        /// sees those defaults for anything it skips.
        /// </summary>
        public DataAchievement() { }
        public DataAchievement(int generalTypeCode, int previousAchieveCode, int nextAchieveCode,
        string achievementType, int missionType, int subMissionType, int clearType, int clearValue,
        int rewardTypeCode, int rewardCount, string equipType)
        {
            this.generalTypeCode = generalTypeCode;
            this.previousAchieveCode = previousAchieveCode;
            this.nextAchieveCode = nextAchieveCode;
            this.achievementType = achievementType;
            this.missionType = missionType;
            this.subMissionType = subMissionType;
            this.clearType = clearType;
            this.clearValue = clearValue;
            this.rewardTypeCode = rewardTypeCode;
            this.rewardCount = rewardCount;
            this.equipType = equipType;
        }
    }
}
