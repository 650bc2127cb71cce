/*
 * Keeps nine public values, eight integers and one string, with a constructor that copies each
 * argument into the field of the same name.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataActRewardInfo
    {
        public int actGeneralCode;

        public string eStageType;

        public int actNo;

        public int firstRewardGemCode;

        public int gemRepetitionCount;

        public int gemCount;

        public int rewardGoldCode;

        public int goldRepetitionCount;

        public int goldCount;

        public DataActRewardInfo() { }

        /// <summary>
        /// The string eStageType sits second in the argument list, between actGeneralCode and
        /// actNo, matching field order. The remaining six ints follow as the gem values and then
        /// the gold values.
        /// </summary>
        public DataActRewardInfo(int actGeneralCode, string eStageType, int actNo,
            int firstRewardGemCode, int gemRepetitionCount,
            int gemCount, int rewardGoldCode, int goldRepetitionCount, int goldCount)
        {
            this.actGeneralCode = actGeneralCode;
            this.eStageType = eStageType;
            this.actNo = actNo;
            this.firstRewardGemCode = firstRewardGemCode;
            this.gemRepetitionCount = gemRepetitionCount;
            this.gemCount = gemCount;
            this.rewardGoldCode = rewardGoldCode;
            this.goldRepetitionCount = goldRepetitionCount;
            this.goldCount = goldCount;
        }
    }
}
