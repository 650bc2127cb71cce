/*
 * One guild shop entry: an item general type code, a use time, an equip type string and an int
 * price.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataGuildShop
    {
        public int generalTypeCode;
        /// <summary>
        /// An int with no unit given in this class.
        /// </summary>
        public int useTime;
        public string equipType;
        public int price;

        public   DataGuildShop()
        {

        }

        public   DataGuildShop( int generalTypeCode, int useTime, string equipType, int price )
        {
            this.generalTypeCode = generalTypeCode;
            this.useTime = useTime;
            this.equipType = equipType;
            this.price = price;
        }
    }
}
