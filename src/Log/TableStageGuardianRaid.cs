/*
 * Holds one guardian raid log row: logNo and logTime, user, character and characterLevel, a
 * generalTypeCode, an isClear flag and an int playTime. Unlike the other stage logs it has no
 * starPoint. The parameterless constructor leaves all fields at their defaults.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableStageGuardianRaid
    {
        public ulong logNo;
        public DateTime logTime;

        public ulong userId;
        public ulong characterId;
        public int characterLevel;
        public int generalTypeCode;
        public bool isClear;
        public int playTime;

        public TableStageGuardianRaid()
        {
        }

        public TableStageGuardianRaid(ulong logNo, DateTime logTime, ulong userId, ulong characterId,
            int characterLevel, int generalTypeCode, bool isClear, int playTime)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.generalTypeCode = generalTypeCode;
            this.isClear = isClear;
            this.playTime = playTime;
        }
    }
}
