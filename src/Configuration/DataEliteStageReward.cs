namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// Same fields in the same order as DataGuardianRaidReward; the classes are separate, so a
    /// change to one does not carry to the other.
    /// </summary>
    public sealed class DataEliteStageReward
    {
        public int rewardGeneralCode;
        public int stageGeneralCode;
        public string requiredClass;						// All / Warrior / Wizard / Archer / ClaWarrior / TwoSword
        public int act;
        public int stageNo;
        public int generalTypeCode;
        /// <summary>
        /// An itemMinCount above itemMaxCount is not rejected.
        /// </summary>
        public int itemMinCount;
        public int itemMaxCount;
        /// <summary>
        /// A float drop rate, stored without clamping.
        /// </summary>
        public float dropRate;
        public string equipType;							// All / AvatarWeapon / AvatarHelm / AvatarAmor / Weapon / Helm / Amor / Focus / Ring / Necklace / Belt / Pants / Gloves / Shoes / Robes / Ornament / Emblem / EpicGrade / RareGrade / Rune1 / Rune2 / Rune3 / Rune4 / Rune5
        public string grade;

        public   DataEliteStageReward()
        {

        }
        /// <summary>
        /// act, stageNo and stageGeneralCode are all kept; nothing here makes them consistent with
        /// each other.
        /// </summary>
        public   DataEliteStageReward( int rewardGeneralCode, int stageGeneralCode, string requiredClass, int act, int stageNo, int generalTypeCode, int itemMinCount, int itemMaxCount, float dropRate, string equipType, string grade )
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
