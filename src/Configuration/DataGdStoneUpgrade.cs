/*
 * Pairs a general type code with a float step-difference range and an upgrade rate; the fields
 * come after the constructors.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataGdStoneUpgrade
    {
        public   DataGdStoneUpgrade()
        {

        }

        public   DataGdStoneUpgrade(int generalTypeCode,
                                    float differenceStepMin,
                                    float differenceStepMax,
                                    float upgradeRate)
        {
            this.generalTypeCode = generalTypeCode;
            this.differenceStepMin = differenceStepMin;
            this.differenceStepMax = differenceStepMax;
            this.upgradeRate = upgradeRate;
        }

        public int generalTypeCode;
        /// <summary>
        /// Both ends are floats stored as given; this class does not say whether the ends are
        /// inclusive.
        /// </summary>
        public float differenceStepMin;
        public float differenceStepMax;
        public float upgradeRate;
    }
}
