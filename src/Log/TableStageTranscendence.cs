/*
 * Holds one transcendence stage log row with the fields of TableStageNormal plus two uint
 * rankings, singleRanking and partyRanking. The full constructor copies its eleven arguments in
 * declaration order, and the parameterless one leaves both rankings at zero.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableStageTranscendence
    {
        public ulong logNo;
        public DateTime logTime;
        public ulong userId;
        public ulong characterId;
        public int characterLevel;
        public int generalTypeCode;
        public bool isClear;
        public int playTime;
        public byte starPoint;
        /// <summary>
        /// singleRanking and partyRanking are uint, so neither can be negative. starPoint is a
        /// byte, limited to 0 to 255.
        /// </summary>
        public uint singleRanking;
        public uint partyRanking;


        public TableStageTranscendence()
        {
        }

        public TableStageTranscendence(ulong logNo, DateTime logTime, ulong userId, ulong characterId,
            int characterLevel, int generalTypeCode, bool isClear, int playTime, byte starPoint, uint singleRanking, uint partyRanking)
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
            this.partyRanking = partyRanking;
        }
    }
}
