/*
 * Holds one west stage log row with the same fields as TableStageNormal: logNo, logTime, user,
 * character and characterLevel, a generalTypeCode, isClear, playTime and a byte starPoint. The
 * full constructor copies its nine arguments in declaration order.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableStageWest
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
        /// starPoint is a byte, limited to 0 to 255.
        /// </summary>
        public byte starPoint;

        public TableStageWest()
        {
        }

        public TableStageWest(ulong logNo, DateTime logTime, ulong userId, ulong characterId, int characterLevel,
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
