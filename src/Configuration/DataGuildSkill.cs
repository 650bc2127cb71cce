/*
 * One guild skill enchant step: the skill code and enchant level, the recommended guild level, the
 * guild skill points used, and an option code with a data type string and a float value.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataGuildSkill
    {
        public int generalTypeCode;
        public int skillEnchant;
        public int recommendGuildLevel;
        public int useGuildlSkillPoint;
        public int optionCode;
        /// <summary>
        /// A string that sits beside optionValue; the class interprets neither.
        /// </summary>
        public string dataType;
        public float optionValue;

        public   DataGuildSkill()
        {

        }
        public   DataGuildSkill( int generalTypeCode, int skillEnchant, int recommendGuildLevel, int useGuildlSkillPoint, int optionCode, string dataType, float optionValue )
        {
            this.generalTypeCode = generalTypeCode;
            this.skillEnchant = skillEnchant;
            this.recommendGuildLevel = recommendGuildLevel;
            this.useGuildlSkillPoint = useGuildlSkillPoint;
            this.optionCode = optionCode;
            this.dataType = dataType;
            this.optionValue = optionValue;
        }
    }
}
