/*
 * One guild war reward drop entry: a reward type string, reward and stage codes, a rank grade, a
 * required class, an item code with a min and max count, and a float drop rate.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataGuildWarReward
    {
        public string rewardType;
        public int rewardGeneralCode;	// GuildWarInProgressContributionReward >> 길드전 진행중 쓰레기간에 국한
        public int stageGeneralCode;	// GuildWarResultReward >> 길드전 끝나고 등급에 따라 주어 지는거
        public int rankGrade;
        public string requiredClass;
        public int generalTypeCode;
        public int itemMinCount;
        public int itemMaxCount;
        /// <summary>
        /// A float stored as given; this class does not fix its scale.
        /// </summary>
        public float dropRate;

        public   DataGuildWarReward()
        {

        }

        /// <summary>
        /// Parameter order follows field order and starts with the string rewardType.
        /// </summary>
        public   DataGuildWarReward( string rewardType, int rewardGeneralCode, int stageGeneralCode, int rankGrade, string requiredClass, int generalTypeCode, int itemMinCount, int itemMaxCount, float dropRate )
        {
            this.rewardType = rewardType;
            this.rewardGeneralCode = rewardGeneralCode;
            this.stageGeneralCode = stageGeneralCode;
            this.rankGrade = rankGrade;
            this.requiredClass = requiredClass;
            this.generalTypeCode = generalTypeCode;
            this.itemMinCount = itemMinCount;
            this.itemMaxCount = itemMaxCount;
            this.dropRate = dropRate;
        }
    }
}
