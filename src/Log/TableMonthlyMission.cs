/*
 * Holds one monthly mission log row: logNo and logTime, the user, character and characterLevel, a
 * generalTypeCode, and three independent flags, isClear, getReward and isReset. The constructors
 * only assign fields, and the parameterless one leaves every flag false and every number zero.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableMonthlyMission
    {
        public ulong logNo;
        public DateTime logTime;

        public ulong userId;
        public ulong characterId;
        public int characterLevel;
        public int generalTypeCode;
        public bool isClear;
        public bool getReward;
        public bool isReset;

        public TableMonthlyMission()
        {
        }

        public TableMonthlyMission(ulong logNo, DateTime logTime, ulong userId, ulong characterId,
            int characterLevel, int generalTypeCode, bool isClear, bool getReward, bool isReset)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.generalTypeCode = generalTypeCode;
            this.isClear = isClear;
            this.getReward = getReward;
            this.isReset = isReset;
        }
    }
}
