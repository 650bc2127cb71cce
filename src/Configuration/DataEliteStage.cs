/*
 * Holds one elite stage definition: its place in an act, recommended attack and level range,
 * attack and defense ratios, experience and gold yields, a bonus type and value, a time limit,
 * links to the previous and next stage, two reward codes with count ranges, entry cost and limit,
 * a boss code, a monster level, an auto skill cost and an added reward group.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataEliteStage
    {
        public int generalTypeCode;
        public int stageType;
        public int actNumber;
        public int stageNumberInAct;
        public int recommendAtk;
        public float atkRatio;
        public float defRatio;
        public int stageExp;
        public int guardianExp;
        public int stageGold;
        public int autoConnectionSkillGold;
        public string bonusType;//EliteTypeSkillForbidden, EliteTypeDoubleGold, EliteTypeCharactOverRate, EliteTypeExpDrop
        /// <summary>
        /// Its meaning depends on bonusType (see the list on that field); the class stores it
        /// without checking.
        /// </summary>
        public float bonusValue;
        public float limitTimeSecond;
        public int recommendLevelMin;
        public int recommendLevelMax;
        /// <summary>
        /// previousStageCode and nextStageCode are ints, not references, so stages link only
        /// through matching codes; nothing here checks that the target exists.
        /// </summary>
        public int previousStageCode;
        public int nextStageCode;
        public int rewardGeneralCode;
        public int rewardCountMin;
        public int rewardCountMax;
        /// <summary>
        /// The second reward uses the suffix 1 on its fields, and the first has none.
        /// </summary>
        public int rewardGeneralCode1;
        public int rewardCountMin1;
        public int rewardCountMax1;
        public int entryCostType;
        public int entryCostAmount;
        /// <summary>
        /// entryLimitType is a bool next to an int count, while entryCostType is an int.
        /// </summary>
        public bool entryLimitType;
        public int entryLimitCount;
        public int bossMonsterCode;
        public int monsterLevel;
        public int autoSkillCost;
        public int addRewardGroupCode;

        public   DataEliteStage()
        {

        }

        /// <summary>
        /// The 32 parameters are in field order. Many neighbours share a type, for example
        /// rewardCountMin and rewardCountMax, so swapping two arguments still compiles and stores
        /// the wrong values.
        /// </summary>
        public   DataEliteStage( int generalTypeCode, int stageType, int actNumber, int stageNumberInAct, int recommendAtk, float atkRatio, float defRatio, int stageExp, int guardianExp, int stageGold, int autoConnectionSkillGold, string bonusType, float bonusValue, float limitTimeSecond, int recommendLevelMin, int recommendLevelMax, int previousStageCode, int nextStageCode, int rewardGeneralCode, int rewardCountMin, int rewardCountMax, int rewardGeneralCode1, int rewardCountMin1, int rewardCountMax1, int entryCostType, int entryCostAmount, bool entryLimitType, int entryLimitCount, int bossMonsterCode, int monsterLevel, int autoSkillCost, int addRewardGroupCode )
        {
            this.generalTypeCode = generalTypeCode;
            this.stageType = stageType;
            this.actNumber = actNumber;
            this.stageNumberInAct = stageNumberInAct;
            this.recommendAtk = recommendAtk;
            this.atkRatio = atkRatio;
            this.defRatio = defRatio;
            this.stageExp = stageExp;
            this.guardianExp = guardianExp;
            this.stageGold = stageGold;
            this.autoConnectionSkillGold = autoConnectionSkillGold;
            this.bonusType = bonusType;
            this.bonusValue = bonusValue;
            this.limitTimeSecond = limitTimeSecond;
            this.recommendLevelMin = recommendLevelMin;
            this.recommendLevelMax = recommendLevelMax;
            this.previousStageCode = previousStageCode;
            this.nextStageCode = nextStageCode;
            this.rewardGeneralCode = rewardGeneralCode;
            this.rewardCountMin = rewardCountMin;
            this.rewardCountMax = rewardCountMax;
            this.rewardGeneralCode1 = rewardGeneralCode1;
            this.rewardCountMin1 = rewardCountMin1;
            this.rewardCountMax1 = rewardCountMax1;
            this.entryCostType = entryCostType;
            this.entryCostAmount = entryCostAmount;
            this.entryLimitType = entryLimitType;
            this.entryLimitCount = entryLimitCount;
            this.bossMonsterCode = bossMonsterCode;
            this.monsterLevel = monsterLevel;
            this.autoSkillCost = autoSkillCost;
            this.addRewardGroupCode = addRewardGroupCode;
        }
    }
}
