namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// A field-for-field copy of DataEliteStageReward; keep both in step by hand if either changes.
    /// </summary>
    public sealed class DataGuardianRaidReward
    {
        public int rewardGeneralCode;

        public int stageGeneralCode;

        public string requiredClass;						// All / Warrior / Wizard / Archer / ClaWarrior / TwoSword

        public int act;

        public int stageNo;

        public int generalTypeCode;

        /// <summary>
        /// An itemMinCount above itemMaxCount is stored unchecked.
        /// </summary>
        public int itemMinCount;

        public int itemMaxCount;

        /// <summary>
        /// A float drop rate, not clamped.
        /// </summary>
        public float dropRate;

        public string equipType;							// All / AvatarWeapon / AvatarHelm / AvatarAmor / Weapon / Helm / Amor / Focus / Ring / Necklace / Belt / Pants / Gloves / Shoes / Robes / Ornament / Emblem / EpicGrade / RareGrade / Rune1 / Rune2 / Rune3 / Rune4 / Rune5

        public string grade;

        public   DataGuardianRaidReward()
        {

        }
        /// <summary>
        /// Eleven positional arguments; the int slots act, stageNo and generalTypeCode can be
        /// swapped without a compile error.
        /// </summary>
        public   DataGuardianRaidReward( int rewardGeneralCode, int stageGeneralCode, string requiredClass, int act, int stageNo, int generalTypeCode, int itemMinCount, int itemMaxCount, float dropRate, string equipType, string grade )
        {
            this.rewardGeneralCode = rewardGeneralCode;
            this.stageGeneralCode = stageGeneralCode;
            this.requiredClass = requiredClass;
            this.act = act;
            this.stageNo = stageNo;
            this.generalTypeCode = generalTypeCode;
            this.itemMinCount = itemMinCount;
            this.itemMaxCount = itemMaxCount;
            this.dropRate = dropRate;
            this.equipType = equipType;
            this.grade = grade;
        }
    }
}
