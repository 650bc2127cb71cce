/*
 * One entry of a guardian stone remove option group: a long group id, an option division and a
 * tecDesc string. A group with several divisions takes several instances that share
 * removeOptionGroup.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataGuardianStoneRemoveOptionGroup
    {
        public long removeOptionGroup;
        public int optionDivision;
        public string tecDesc;

        public   DataGuardianStoneRemoveOptionGroup()
        {

        }

        public   DataGuardianStoneRemoveOptionGroup( long removeOptionGroup, int optionDivision, string tecDesc )
        {
            this.removeOptionGroup = removeOptionGroup;
            this.optionDivision = optionDivision;
            this.tecDesc = tecDesc;
        }
    }
}
