/*
 * One entry of a guardian stone immune option group, linking a long group id to an option division
 * and a tecDesc string; its fields match DataImmuneOptionGroup one for one.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataGuardianStoneImmuneOptGroup
    {
        public long immuneOptionGroup; // immune option group Id
        public int optionDivision; // option change division
        public string tecDesc; // description

        public   DataGuardianStoneImmuneOptGroup()
        {

        }

        public   DataGuardianStoneImmuneOptGroup( long immuneOptionGroup, int optionDivision, string tecDesc )
        {
            this.immuneOptionGroup = immuneOptionGroup;
            this.optionDivision = optionDivision;
            this.tecDesc = tecDesc;
        }
    }
}
