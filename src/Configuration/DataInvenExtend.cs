/*
 * One inventory extension grade: the amount it adds, an accumulated value, an equip type string
 * and a price.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataInvenExtend
    {
        public int extendGrade;
        public int increaseValue;
        /// <summary>
        /// Its own field, not a sum of increaseValue worked out here, so the two can disagree.
        /// </summary>
        public int accumulateValue;
        public string equipType;
        public int invenExtendPrice;

        public   DataInvenExtend()
        {

        }

        public   DataInvenExtend( int extendGrade, int increaseValue, int accumulateValue, string equipType, int invenExtendPrice )
        {
            this.extendGrade = extendGrade;
            this.increaseValue = increaseValue;
            this.accumulateValue = accumulateValue;
            this.equipType = equipType;
            this.invenExtendPrice = invenExtendPrice;
        }
    }
}
