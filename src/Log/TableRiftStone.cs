/*
 * Holds one rift stone log row with exactly the fields of TableItem: logNo, logTime, user,
 * character and characterLevel, a generalTypeCode, amount, afterAmount and two byte route codes.
 * The full constructor copies each argument into the field of the same name.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableRiftStone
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
        /// getRoute and consumeRoute are bytes, limited to 0 to 255.
        /// </summary>
        public byte getRoute;
        public byte consumeRoute;

        public TableRiftStone()
        {
        }

        public TableRiftStone(ulong logNo, DateTime logTime, ulong userId, ulong characterId, int characterLevel,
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
