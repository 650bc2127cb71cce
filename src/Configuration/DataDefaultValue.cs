/*
 * Pairs a general type code with one float value; the fields are declared after the constructors,
 * which C# allows.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataDefaultValue
    {
        public   DataDefaultValue()
        {

        }
        public   DataDefaultValue(int generalTypeCode,float value)
        {
            this.generalTypeCode = generalTypeCode;
            this.value = value;
        }
        public int generalTypeCode;
        public float value;
    }
}
