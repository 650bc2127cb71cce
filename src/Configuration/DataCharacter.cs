/*
 * Describes one character class entry: its class name and number, a slot open value with the level
 * that opens it, and the level at creation.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataCharacter
    {
        public int generalTypeCode;
        public string classType;
        public int classTypeNumber;
        /// <summary>
        /// slotOpen and slotOpenLevel are stored side by side; this class does not test any level
        /// against them.
        /// </summary>
        public int slotOpen;
        public int slotOpenLevel;
        public int createLevel;

        public   DataCharacter()
        {

        }
        public   DataCharacter( int generalTypeCode, string classType, int classTypeNumber, int slotOpen, int slotOpenLevel, int createLevel )
        {
            this.generalTypeCode = generalTypeCode;
            this.classType = classType;
            this.classTypeNumber = classTypeNumber;
            this.slotOpen = slotOpen;
            this.slotOpenLevel = slotOpenLevel;
            this.createLevel = createLevel;
        }
    }
}
