/*
 * Holds one weekly mission log row with the same fields as TableMonthlyMission: logNo and logTime,
 * user, character and characterLevel, a generalTypeCode, and the independent isClear, getReward
 * and isReset flags. The parameterless constructor leaves every flag false and every number zero.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableWeeklyMission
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

        public TableWeeklyMission()
        {
        }

        public TableWeeklyMission(ulong logNo, DateTime logTime, ulong userId, ulong characterId,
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
