/*
 * Holds one occupation war log row: logNo and logTime, the player's character, level, uint rank
 * and rankGrade, a generalTypeCode, an sbyte stageMode, isClear, an sbyte battleResult, and three
 * sbyte party ranks by damage, kill and occupation. The full constructor copies its fourteen
 * arguments in declaration order.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableStageOccupationWar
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
        /// stageMode, battleResult and the three rankInParty fields are sbyte, so each must fit in
        /// the range -128 to 127. rank is uint and cannot be negative.
        /// </summary>
        public sbyte stageMode;
        public bool isClear;
        public sbyte battleResult;
        public sbyte rankInPartyByDamage;
        public sbyte rankInPartyByKill;
        public sbyte rankInPartyByOccupation;

        public TableStageOccupationWar()
        {
        }

        public TableStageOccupationWar(ulong logNo, DateTime logTime, ulong userId, ulong characterId,
            int characterLevel, uint rank, int rankGrade, int generalTypeCode, sbyte stageMode,
            bool isClear, sbyte battleResult, sbyte rankInPartyByDamage, sbyte rankInPartyByKill,
            sbyte rankInPartyByOccupation)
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
            this.isClear = isClear;
            this.battleResult = battleResult;
            this.rankInPartyByDamage = rankInPartyByDamage;
            this.rankInPartyByKill = rankInPartyByKill;
            this.rankInPartyByOccupation = rankInPartyByOccupation;
        }
    }
}
