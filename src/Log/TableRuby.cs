/*
 * Holds one ruby log row with the same fields as TableItem and TableRiftStone. The parameterless
 * constructor leaves all fields at their defaults, and the full constructor copies its ten
 * arguments in declaration order.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableRuby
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

        public TableRuby()
        {
        }

        public TableRuby(ulong logNo, DateTime logTime, ulong userId, ulong characterId, int characterLevel,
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
