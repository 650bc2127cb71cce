/*
 * Stores a skill setting of an int code, two strings and an int level. The strings are null after
 * the empty constructor.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataOccupationSkillSetting
	{
		public int skillCode;
		public string skillType;
		public string requiredClass;
		public int occupationSkillSettingLv;

		public DataOccupationSkillSetting()
		{
		}
		public DataOccupationSkillSetting( int skillCode, string skillType, string requiredClass, int occupationSkillSettingLv )
		{
			this.skillCode = skillCode;
			this.skillType = skillType;
			this.requiredClass = requiredClass;
			this.occupationSkillSettingLv = occupationSkillSettingLv;
		}
	}
}
