/*
 * Stores one skill row of seven ints and two floats, optionBaseValue and optionUpAdd. The
 * constructor assigns them in declaration order.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataPassiveSkill
	{
		public int skillCode;
		public int characterCode;
		public int openLevel;
		public int skillLevelLimit;
		public int needSkillPointType;
		public int needSkillPoint;
		public int optionCode;
		/// <summary>
		/// Both floats come last in the constructor, after seven ints, so an int passed into either
		/// converts implicitly.
		/// </summary>
		public float optionBaseValue;
		public float optionUpAdd;

		public DataPassiveSkill()
		{
		}
		public DataPassiveSkill( int skillCode, int characterCode, int openLevel, int skillLevelLimit, int needSkillPointType, int needSkillPoint, int optionCode, float optionBaseValue, float optionUpAdd )
		{
			this.skillCode = skillCode;
			this.characterCode = characterCode;
			this.openLevel = openLevel;
			this.skillLevelLimit = skillLevelLimit;
			this.needSkillPointType = needSkillPointType;
			this.needSkillPoint = needSkillPoint;
			this.optionCode = optionCode;
			this.optionBaseValue = optionBaseValue;
			this.optionUpAdd = optionUpAdd;
		}
	}
}
