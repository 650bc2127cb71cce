/*
 * Stores one level row of ints and two longs, copied unchanged from the constructor.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataPlayerLevelExperience
	{
		public int level;
		/// <summary>
		/// needExperience and needExperienceToNextLevel are long, so totals above 2,147,483,647
		/// fit. Assigning them into an int requires a cast.
		/// </summary>
		public long needExperience;
		public long needExperienceToNextLevel;
		public int skillPoint;
		public int keySave;
		public int keyRegenTime;
		public int keyGift;

		public DataPlayerLevelExperience()
		{
		}
		public DataPlayerLevelExperience( int level, long needExperience, long needExperienceToNextLevel, int skillPoint, int keySave, int keyRegenTime, int keyGift )
		{
			this.level = level;
			this.needExperience = needExperience;
			this.needExperienceToNextLevel = needExperienceToNextLevel;
			this.skillPoint = skillPoint;
			this.keySave = keySave;
			this.keyRegenTime = keyRegenTime;
			this.keyGift = keyGift;
		}
	}
}
