/*
 * Holds one guardian raid stage: its stage type and number, attack and defense ratios, experience
 * and gold yields, a background music index, a time limit, a recommended level, a reward code with
 * count range, an icon, a party reward group, entry cost and limit, a monster level and an added
 * reward group.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataGuardianRaid
    {
        public int generalTypeCode;

        public int stageType;

        public int stageNumberInAct;//문도 레이드는 auid없이 받기 때문에 여기에 unionstageid를 step 단위로 넣어서 보낸다.

        public float atkRatio;

        public float defRatio;

        public int stageExp;

        public int guardianExp;

        public int stageGold;

        public int autoConnectionSkillGold;

        public int bgmIndex;

        /// <summary>
        /// A float, so fractional seconds are allowed.
        /// </summary>
        public float limitTimeSecond;

        /// <summary>
        /// DataEliteStage keeps a recommended level min and max, but this class keeps a single
        /// recommendLevel and has no act number, boss code or stage links.
        /// </summary>
        public int recommendLevel;

        public int rewardGeneralCode;

        public int iconImageCode;

        public int rewardCountMin;

        public int rewardCountMax;

        /// <summary>
        /// Has no counterpart field in DataEliteStage.
        /// </summary>
        public int partyRewardGroupCode;

        public int entryCostType;

        public int entryCostAmount;

        public bool entryLimitType;

        public int entryLimitCount;

        public int monsterLevel;

        public int addRewardGroupCode;

        public   DataGuardianRaid()
        {

        }

        /// <summary>
        /// The 23 parameters are in field order, and most neighbours are int, so swapping two in a
        /// call still compiles and quietly stores wrong values.
        /// </summary>
        public   DataGuardianRaid( int generalTypeCode, int stageType, int stageNumberInAct, float atkRatio, float defRatio, int stageExp, int guardianExp, int stageGold, int autoConnectionSkillGold, int bgmIndex, float limitTimeSecond, int recommendLevel, int rewardGeneralCode, int iconImageCode, int rewardCountMin, int rewardCountMax, int partyRewardGroupCode, int entryCostType, int entryCostAmount, bool entryLimitType, int entryLimitCount, int monsterLevel, int addRewardGroupCode )
        {
            this.generalTypeCode = generalTypeCode;
            this.stageType = stageType;
            this.stageNumberInAct = stageNumberInAct;
            this.atkRatio = atkRatio;
            this.defRatio = defRatio;
            this.stageExp = stageExp;
            this.guardianExp = guardianExp;
            this.stageGold = stageGold;
            this.autoConnectionSkillGold = autoConnectionSkillGold;
            this.bgmIndex = bgmIndex;
            this.limitTimeSecond = limitTimeSecond;
            this.recommendLevel = recommendLevel;
            this.rewardGeneralCode = rewardGeneralCode;
            this.iconImageCode = iconImageCode;
            this.rewardCountMin = rewardCountMin;
            this.rewardCountMax = rewardCountMax;
            this.partyRewardGroupCode = partyRewardGroupCode;
            this.entryCostType = entryCostType;
            this.entryCostAmount = entryCostAmount;
            this.entryLimitType = entryLimitType;
            this.entryLimitCount = entryLimitCount;
            this.monsterLevel = monsterLevel;
            this.addRewardGroupCode = addRewardGroupCode;
        }
    }
}
