/*
 * Holds one shopping log row: logNo and logTime, user and character, guardianLevel alongside
 * characterLevel, a productCode with its buyAmount, and a completed flag. The parameterless
 * constructor leaves completed false and every number zero, and the other copies its nine
 * arguments in declaration order.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableShopping
    {
        public ulong logNo;
        public DateTime logTime;

        public ulong userId;
        public ulong characterId;
        public int guardianLevel;
        public int characterLevel;
        public int productCode;
        public int buyAmount;
        public bool completed;

        public TableShopping()
        {
        }

        public TableShopping(ulong logNo, DateTime logTime, ulong userId, ulong characterId, int guardianLevel,
            int characterLevel, int productCode, int buyAmount, bool completed)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.guardianLevel = guardianLevel;
            this.characterLevel = characterLevel;
            this.productCode = productCode;
            this.buyAmount = buyAmount;
            this.completed = completed;
        }
    }
}
