/*
 * One entry of an immune option group: a long group id, an option division and a tecDesc string.
 * Its layout matches DataGuardianStoneImmuneOptGroup exactly, but the two are distinct types and
 * neither converts to the other.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataImmuneOptionGroup
    {
        public long immuneOptionGroup; // immune option group Id
        public int optionDivision; // option change division
        public string tecDesc; // description

        public   DataImmuneOptionGroup()
        {

        }

        public   DataImmuneOptionGroup( long immuneOptionGroup, int optionDivision, string tecDesc )
        {
            this.immuneOptionGroup = immuneOptionGroup;
            this.optionDivision = optionDivision;
            this.tecDesc = tecDesc;
        }
    }
}
