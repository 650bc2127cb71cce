/*
 * Holds one weekly stage log row with the same fields as TableStageNormal: logNo, logTime, user,
 * character and characterLevel, a generalTypeCode, isClear, an int playTime and a byte starPoint.
 * The constructors only assign fields.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableStageWeekly
    {
        public ulong logNo;
        public DateTime logTime;

        public ulong userId;
        public ulong characterId;
        public int characterLevel;
        public int generalTypeCode;
        public bool isClear;
        public int playTime;
        /// <summary>
        /// starPoint is a byte, so it must fit in the range 0 to 255.
        /// </summary>
        public byte starPoint;

        public TableStageWeekly()
        {
        }

        public TableStageWeekly(ulong logNo, DateTime logTime, ulong userId, ulong characterId, int characterLevel,
            int generalTypeCode, bool isClear, int playTime, byte starPoint)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.generalTypeCode = generalTypeCode;
            this.isClear = isClear;
            this.playTime = playTime;
            this.starPoint = starPoint;
        }
    }
}
