/*
 * Carries one mileage log row as public fields. Its layout matches TableGem and TableGold field
 * for field. The empty constructor leaves every field at its default, and the other copies each
 * argument into the field of the same name.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    /// <summary>
    /// 마일리지
    /// </summary>
    public sealed class TableMileage
    {
        public ulong logNo;
        public System.DateTime logTime;
        public ulong userId;
        public ulong characterId;
        public int characterLevel;
        public int generalTypeCode;
        /// <summary>
        /// amount and afterAmount are signed ints, so negative values can be stored.
        /// </summary>
        public int amount;
        public int afterAmount;
        /// <summary>
        /// Byte routes, each 0 to 255.
        /// </summary>
        public byte getRoute;
        public byte consumeRoute;

        public TableMileage()
        {
        }

        public TableMileage(ulong logNo, System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, int amount, int afterAmount, byte getRoute, byte consumeRoute)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.generalTypeCode = generalTypeCode;
            this.amount = amount;
            this.afterAmount = afterAmount;
            this.getRoute = getRoute;
            this.consumeRoute = consumeRoute;
        }
    }
}
