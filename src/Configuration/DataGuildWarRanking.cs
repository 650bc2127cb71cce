/*
 * One guild war ranking reward tier: a reward code and type, a rank grade, a point range, count
 * and rate ranges, up to five season reward item codes each with a count, and an icon code.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataGuildWarRanking
    {
        public int rewardGeneralCode;
        public string rewardType;
        public int rankGrade;
        /// <summary>
        /// Stored as given; nothing here checks that min is at most max or that tiers do not
        /// overlap.
        /// </summary>
        public int requirePointMin;
        public int requirePointMax;
        public int minCount;
        public int maxCount;
        public int minRate;
        public int maxRate;
        /// <summary>
        /// The five reward slots are fixed fields, so in an instance from the parameterless
        /// constructor an unused slot reads as code 0 and count 0.
        /// </summary>
        public int seasonItemRewardGtc;
        public int seasonItemRewardCount;
        /// <summary>
        /// Slots 2 to 5 spell the code field with a lowercase gtc, unlike seasonItemRewardGtc in
        /// the first slot.
        /// </summary>
        public int seasonItemReward2gtc;
        public int seasonItemReward2Count;
        public int seasonItemReward3gtc;
        public int seasonItemReward3Count;
        public int seasonItemReward4gtc;
        public int seasonItemReward4Count;
        public int seasonItemReward5gtc;
        public int seasonItemReward5Count;
        public int iconImageCode;

        public   DataGuildWarRanking()
        {

        }

        /// <summary>
        /// Every one of the 20 parameters except rewardType is an int, so any two of them can be
        /// swapped in a call without a compile error.
        /// </summary>
        public   DataGuildWarRanking( int rewardGeneralCode, string rewardType, int rankGrade, int requirePointMin, int requirePointMax, int minCount, int maxCount, int minRate, int maxRate, int seasonItemRewardGtc, int seasonItemRewardCount, int seasonItemReward2gtc, int seasonItemReward2Count, int seasonItemReward3gtc, int seasonItemReward3Count, int seasonItemReward4gtc, int seasonItemReward4Count, int seasonItemReward5gtc, int seasonItemReward5Count, int iconImageCode )
        {
            this.rewardGeneralCode = rewardGeneralCode;
            this.rewardType = rewardType;
            this.rankGrade = rankGrade;
            this.requirePointMin = requirePointMin;
            this.requirePointMax = requirePointMax;
            this.minCount = minCount;
            this.maxCount = maxCount;
            this.minRate = minRate;
            this.maxRate = maxRate;
            this.seasonItemRewardGtc = seasonItemRewardGtc;
            this.seasonItemRewardCount = seasonItemRewardCount;
            this.seasonItemReward2gtc = seasonItemReward2gtc;
            this.seasonItemReward2Count = seasonItemReward2Count;
            this.seasonItemReward3gtc = seasonItemReward3gtc;
            this.seasonItemReward3Count = seasonItemReward3Count;
            this.seasonItemReward4gtc = seasonItemReward4gtc;
            this.seasonItemReward4Count = seasonItemReward4Count;
            this.seasonItemReward5gtc = seasonItemReward5gtc;
            this.seasonItemReward5Count = seasonItemReward5Count;
            this.iconImageCode = iconImageCode;
        }
    }
}
