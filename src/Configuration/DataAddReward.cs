/*
 * Stores nine public values: seven integers, the string requiredClass and the float dropRate. They
 * are either assigned directly after empty construction or passed together to the full
 * constructor.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataAddReward
    {
        public int addRewardGroupCode;
        public int groupType;
        public int dropRateType;
        public string requiredClass;
        public int generalTypeCode;
        /// <summary>
        /// The only float field; an int argument such as 5 converts implicitly to 5.0f when passed
        /// to the constructor.
        /// </summary>
        public float dropRate;
        public int dropItemCountMin;
        public int dropItemCountMax;
        public int acquisitionRouteTextCode;

        /// <summary>
        /// Leaves requiredClass null and every number at zero.
        /// </summary>
        public DataAddReward() { }
        public DataAddReward(int addRewardGroupCode, int groupType, int dropRateType,
            string requiredClass, int generalTypeCode, float dropRate, int dropItemCountMin,
            int dropItemCountMax, int acquisitionRouteTextCode)
        {
            this.addRewardGroupCode = addRewardGroupCode;
            this.groupType = groupType;
            this.dropRateType = dropRateType;
            this.requiredClass = requiredClass;
            this.generalTypeCode = generalTypeCode;
            this.dropRate = dropRate;
            this.dropItemCountMin = dropItemCountMin;
            this.dropItemCountMax = dropItemCountMax;
            this.acquisitionRouteTextCode = acquisitionRouteTextCode;
        }
    }
}
