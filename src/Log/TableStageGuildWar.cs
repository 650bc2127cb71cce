/*
 * Holds one guild war stage log row with the fields of TableStageNormal plus a uint singleRanking.
 * The full constructor copies its ten arguments in declaration order, and the parameterless one
 * leaves singleRanking at zero.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableStageGuildWar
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
        /// starPoint is a byte, limited to 0 to 255, and singleRanking is a uint and cannot be
        /// negative.
        /// </summary>
        public byte starPoint;
        public uint singleRanking;

        public TableStageGuildWar()
        {
        }

        public TableStageGuildWar(ulong logNo, DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode,
            bool isClear, int playTime, byte starPoint, uint singleRanking)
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
            this.singleRanking = singleRanking;
        }
    }
}
