/*
 * Stores one spawn record of ints, two floats and the string levelSelectType. All values are
 * copied in as given.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataMonsterSpawn
	{
		public int generalTypeCode;
		public int monsterCode;
		public string levelSelectType;
		public int levelSelectStaticValue;
		/// <summary>
		/// levelOffsetMin and levelOffsetMax are stored independently, and nothing here requires
		/// min to be no greater than max.
		/// </summary>
		public int levelOffsetMin;
		public int levelOffsetMax;
		/// <summary>
		/// spawnMinRadius and spawnMaxRadius are floats, likewise stored without any ordering
		/// check.
		/// </summary>
		public float spawnMinRadius;
		public float spawnMaxRadius;
		public int count;

		public DataMonsterSpawn()
		{
		}
		public DataMonsterSpawn( int generalTypeCode, int monsterCode, string levelSelectType, int levelSelectStaticValue, int levelOffsetMin, int levelOffsetMax, float spawnMinRadius, float spawnMaxRadius, int count )
		{
			this.generalTypeCode = generalTypeCode;
			this.monsterCode = monsterCode;
			this.levelSelectType = levelSelectType;
			this.levelSelectStaticValue = levelSelectStaticValue;
			this.levelOffsetMin = levelOffsetMin;
			this.levelOffsetMax = levelOffsetMax;
			this.spawnMinRadius = spawnMinRadius;
			this.spawnMaxRadius = spawnMaxRadius;
			this.count = count;
		}
	}
}
