/*
 * Defines one avatar part: the class and equip slot it belongs to, its parts code, price type and
 * price, its upgrade group and level, a level limit, and an option division with its ability
 * value.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataAvatar
    {
        public int avatarIndex;
        public string classType;							// All / Warrior / Wizard / Archer / ClaWarrior / TwoSword
        public string equipType;							// AvatarWeapon / AvatarHelm / AvatarAmor
        public int avatarPartsGeneralCode;
        public string priceType;
        public int price;
        /// <summary>
        /// Same name and int type as DataAvatarUpgrade.avatarUpgradeGroupId; the avatar keeps only
        /// this number, not a reference to any upgrade record.
        /// </summary>
        public int avatarUpgradeGroupId;
        public int avatarUpgradeLevel;
        public int avatarLevelLimit;
        public int avatarOptionDivision;
        public int avatarOptionAbility;

        /// <summary>
        /// Leaves the ints at 0 and the strings at null until they are assigned.
        /// </summary>
        public   DataAvatar()
        {

        }
        public   DataAvatar( int avatarIndex, string classType, string equipType, int avatarPartsGeneralCode, string priceType, int price, int avatarUpgradeGroupId, int avatarUpgradeLevel, int avatarLevelLimit, int avatarOptionDivision, int avatarOptionAbility )
        {
            this.avatarIndex = avatarIndex;
            this.classType = classType;
            this.equipType = equipType;
            this.avatarPartsGeneralCode = avatarPartsGeneralCode;
            this.priceType = priceType;
            this.price = price;
            this.avatarUpgradeGroupId = avatarUpgradeGroupId;
            this.avatarUpgradeLevel = avatarUpgradeLevel;
            this.avatarLevelLimit = avatarLevelLimit;
            this.avatarOptionDivision = avatarOptionDivision;
            this.avatarOptionAbility = avatarOptionAbility;
        }
    }
}
