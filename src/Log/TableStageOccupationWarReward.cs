/*
 * Holds one occupation war reward log row: logNo and logTime, user, character and characterLevel,
 * a uint rank and rankGrade, a generalTypeCode, an sbyte stageMode and an isRewarded flag. These
 * match the non-battle fields of TableStageOccupationWar, and the constructors only assign fields.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableStageOccupationWarReward
    {
        public ulong logNo;
        public DateTime logTime;

        public ulong userId;
        public ulong characterId;
        public int characterLevel;
        public uint rank;
        public int rankGrade;
        public int generalTypeCode;
        /// <summary>
        /// stageMode is an sbyte, limited to -128 to 127.
        /// </summary>
        public sbyte stageMode;
        public bool isRewarded;

        public TableStageOccupationWarReward()
        {
        }

        public TableStageOccupationWarReward(ulong logNo, DateTime logTime, ulong userId, ulong characterId,
            int characterLevel, uint rank, int rankGrade, int generalTypeCode, sbyte stageMode, bool isRewarded)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.rank = rank;
            this.rankGrade = rankGrade;
            this.generalTypeCode = generalTypeCode;
            this.stageMode = stageMode;
            this.isRewarded = isRewarded;
        }
    }
}
