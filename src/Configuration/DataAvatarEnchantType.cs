namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// Describes one avatar enchant step: the enchant type, the level it moves from and to, a float
    /// success ratio, the number of materials needed, a min and a max, and one ability value per
    /// slot (weapon, helm, amor, special).
    /// </summary>
    public sealed class DataAvatarEnchantType
    {
        public int avatarEnchantIndex;
        /// <summary>
        /// Same name and int type as DataAvatarUpgrade.avatarEnchantType.
        /// </summary>
        public int avatarEnchantType;
        public int currentEnchantLevel;
        public int nextEnchantLevel;
        /// <summary>
        /// A float ratio; this class does not fix its scale.
        /// </summary>
        public float enchantSuccessRatio;
        public int materialNeedsCount;
        /// <summary>
        /// Min and max are stored as given; the constructor does not check that successEnchantMin
        /// is at most successEnchantMax.
        /// </summary>
        public int successEnchantMin;
        public int successEnchantMax;
        public int avatarWeaponAbility;
        public int avatarHelmAbility;
        public int avatarAmorAbility;
        public int avatarSpecialAbility;

        public   DataAvatarEnchantType()
        {

        }
        public   DataAvatarEnchantType( int avatarEnchantIndex, int avatarEnchantType, int currentEnchantLevel, int nextEnchantLevel, float enchantSuccessRatio, int materialNeedsCount, int successEnchantMin, int successEnchantMax, int avatarWeaponAbility, int avatarHelmAbility, int avatarAmorAbility, int avatarSpecialAbility )
        {
            this.avatarEnchantIndex = avatarEnchantIndex;
            this.avatarEnchantType = avatarEnchantType;
            this.currentEnchantLevel = currentEnchantLevel;
            this.nextEnchantLevel = nextEnchantLevel;
            this.enchantSuccessRatio = enchantSuccessRatio;
            this.materialNeedsCount = materialNeedsCount;
            this.successEnchantMin = successEnchantMin;
            this.successEnchantMax = successEnchantMax;
            this.avatarWeaponAbility = avatarWeaponAbility;
            this.avatarHelmAbility = avatarHelmAbility;
            this.avatarAmorAbility = avatarAmorAbility;
            this.avatarSpecialAbility = avatarSpecialAbility;
        }
    }
}
