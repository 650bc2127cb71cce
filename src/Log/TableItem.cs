/*
 * Holds one item log row: logNo and logTime, the userId, characterId and characterLevel, a
 * generalTypeCode with amount and afterAmount, and two byte route codes. The parameterless
 * constructor leaves every field at its default, and the other copies each argument into the field
 * of the same name.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableItem
    {
        public ulong logNo;
        public DateTime logTime;
        public ulong userId;
        public ulong characterId;
        public int characterLevel;
        public int generalTypeCode;
        public int amount;
        public int afterAmount;
        /// <summary>
        /// getRoute and consumeRoute are bytes, so each code must fit in the range 0 to 255.
        /// </summary>
        public byte getRoute;
        public byte consumeRoute;

        public TableItem()
        {
        }

        public TableItem(ulong logNo, DateTime logTime, ulong userId, ulong characterId, int characterLevel,
            int generalTypeCode, int amount, int afterAmount, byte getRoute, byte consumeRoute)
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
