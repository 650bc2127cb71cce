/*
 * Plain record for one alchemy result entry: an item code and count under a gacha group code,
 * string class and equip filters, and a float group rate.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataAlchemyResultItemGroup
    {
        public int gachaItemGroupCode;
        public int itemCode;
        public int itemCount;
        public string requiredClass;
        public string equipType;
        public float groupRate;

        public   DataAlchemyResultItemGroup()
        {

        }
        public   DataAlchemyResultItemGroup( int gachaItemGroupCode, int itemCode, int itemCount, string requiredClass, string equipType, float groupRate )
        {
            // The this. prefix is needed because each parameter has the same name as its field;
            // without it the parameter would be assigned to itself and the field would stay at its
            // default.
            this.gachaItemGroupCode = gachaItemGroupCode;
            this.itemCode = itemCode;
            this.itemCount = itemCount;
            this.requiredClass = requiredClass;
            this.equipType = equipType;
            this.groupRate = groupRate;
        }
    }
}
