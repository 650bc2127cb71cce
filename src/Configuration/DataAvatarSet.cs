/*
 * Groups four avatar parts into one numbered set for a class: head, body, special and weapon, each
 * stored as an avatar index.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataAvatarSet
    {
        public int avatarSetIndex;
        public int setNumber;
        public string classType;							// All / Warrior / Wizard / Archer / ClaWarrior / TwoSword
        /// <summary>
        /// Each part is an int, not a DataAvatar reference, so nothing here checks that the index
        /// exists.
        /// </summary>
        public int avatarIndexHead;
        public int avatarIndexBody;
        public int avatarIndexSpecial;
        public int avatarIndexWeapon;

        public   DataAvatarSet()
        {

        }

        public DataAvatarSet( int avatarSetIndex, int setNumber, string classType, int avatarIndexHead, int avatarIndexBody, int avatarIndexSpecial, int avatarIndexWeapon )
        {
            this.avatarSetIndex = avatarSetIndex;
            this.setNumber = setNumber;
            this.classType = classType;
            this.avatarIndexHead = avatarIndexHead;
            this.avatarIndexBody = avatarIndexBody;
            this.avatarIndexSpecial = avatarIndexSpecial;
            this.avatarIndexWeapon = avatarIndexWeapon;
        }
    }
}
