/*
 * Ties an avatar upgrade group id and an enchant type to one material item code and a material
 * weight.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataAvatarUpgrade
    {
        public int avatarUpgradeGroupId;
        public int avatarEnchantType;
        /// <summary>
        /// There is only one material slot, materialItemCode1; a second material would need new
        /// fields.
        /// </summary>
        public int materialItemCode1;
        public int materialWeight;

        public   DataAvatarUpgrade()
        {

        }
        public   DataAvatarUpgrade( int avatarUpgradeGroupId, int avatarEnchantType, int materialItemCode1, int materialWeight )
        {
            this.avatarUpgradeGroupId = avatarUpgradeGroupId;
            this.avatarEnchantType = avatarEnchantType;
            this.materialItemCode1 = materialItemCode1;
            this.materialWeight = materialWeight;
        }
    }
}
