/*
 * Describes one candidate option in a fixed option group: division, rank, adjust type and data
 * type codes, a float value range with an interval, and an int rate.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataFixedOptionGroup
    {
        public long fixedOptionGroupId;
        public int optionDivision;
        public int optionRank;
        public int optionAdjustType;
        public int optionDataType;
        /// <summary>
        /// Min, max and interval are stored as given; the constructor does not check that the min
        /// is at most the max or that the interval is positive.
        /// </summary>
        public float optionValueMin;
        public float optionValueMax;
        public float interval;
        public int optionRate;

        public   DataFixedOptionGroup()
        {

        }
        public   DataFixedOptionGroup( long fixedOptionGroupId, int optionDivision, int optionRank, int optionAdjustType, int optionDataType, float optionValueMin, float optionValueMax, float interval, int optionRate )
        {
            this.fixedOptionGroupId = fixedOptionGroupId;
            this.optionDivision = optionDivision;
            this.optionRank = optionRank;
            this.optionAdjustType = optionAdjustType;
            this.optionDataType = optionDataType;
            this.optionValueMin = optionValueMin;
            this.optionValueMax = optionValueMax;
            this.interval = interval;
            this.optionRate = optionRate;
        }
    }
}
