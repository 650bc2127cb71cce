/*
 * Holds one arena reward log row: logNo and logTime, user, character and characterLevel, a uint
 * rank and int rankGrade, a generalTypeCode and an isRewarded flag. These are the player-side
 * fields of TableStageArenaAsync without any enemy or battle data, and the constructors only
 * assign fields.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableStageArenaAsyncReward
    {
        public ulong logNo;
        public DateTime logTime;

        public ulong userId;
        public ulong characterId;
        public int characterLevel;
        public uint rank;
        public int rankGrade;
        public int generalTypeCode;
        public bool isRewarded;

        public TableStageArenaAsyncReward()
        {
        }

        public TableStageArenaAsyncReward(ulong logNo, DateTime logTime, ulong userId, ulong characterId,
            int characterLevel, uint rank, int rankGrade, int generalTypeCode, bool isRewarded)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.rank = rank;
            this.rankGrade = rankGrade;
            this.generalTypeCode = generalTypeCode;
            this.isRewarded = isRewarded;
        }
    }
}
