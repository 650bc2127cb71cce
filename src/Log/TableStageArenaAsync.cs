/*
 * Holds one arena log row that records two sides. The player's characterLevel, rank and rankGrade
 * sit beside the enemy's user, character, level, rank and grade, followed by the generalTypeCode,
 * isClear, playSeconds and a battleResult code. The full constructor copies its sixteen arguments
 * in declaration order.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableStageArenaAsync
    {
        public ulong logNo;
        public DateTime logTime;

        public ulong userId;
        public ulong characterId;
        public int characterLevel;
        /// <summary>
        /// rank and enemyRank are uint and cannot be negative, while rankGrade and enemyRankGrade
        /// are signed ints.
        /// </summary>
        public uint rank;
        public int rankGrade;
        public int generalTypeCode;
        public ulong enemyUserId;
        public ulong enemyCharacterId;
        public int enemyCharacterLevel;
        public uint enemyRank;
        public int enemyRankGrade;
        public bool isClear;
        public int playSeconds;
        /// <summary>
        /// battleResult is an sbyte, so its codes must fit in the range -128 to 127.
        /// </summary>
        public sbyte battleResult;

        public TableStageArenaAsync()
        {
        }

        public TableStageArenaAsync(ulong logNo, DateTime logTime, ulong userId, ulong characterId,
            int characterLevel, uint rank, int rankGrade, int generalTypeCode,
            ulong enemyUserId, ulong enemyCharacterId, int enemyCharacterLevel, uint enemyRank, int enemyRankGrade,
            bool isClear, int playSeconds, sbyte battleResult)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.rank = rank;
            this.rankGrade = rankGrade;
            this.generalTypeCode = generalTypeCode;
            this.enemyUserId = enemyUserId;
            this.enemyCharacterId = enemyCharacterId;
            this.enemyCharacterLevel = enemyCharacterLevel;
            this.enemyRank = enemyRank;
            this.enemyRankGrade = enemyRankGrade;
            this.isClear = isClear;
            this.playSeconds = playSeconds;
            this.battleResult = battleResult;
        }
    }
}
