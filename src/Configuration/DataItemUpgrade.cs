/*
 * Stores one record of ints and floats, including two material code and count pairs. It is filled
 * empty or by a constructor copying each argument to its same-named field.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataItemUpgrade
	{
		public int upgradeGroupId;
		public int itemUpgradeLevel;
		/// <summary>
		/// successRate, improvement and revisionRate are float while the surrounding fields are
		/// int. An int argument passed positionally into one of these slots converts implicitly
		/// without warning.
		/// </summary>
		public float successRate;
		public float improvement;
		public int upgradeCost;
		public int revisionItemId;
		public float revisionRate;
		/// <summary>
		/// Material entries pair by suffix: materialItemCode1 with itemCount1, and
		/// materialItemCode2 with itemCount2. The empty constructor leaves both pairs at 0.
		/// </summary>
		public int materialItemCode1;
		public int itemCount1;
        public int materialItemCode2;
        public int itemCount2;

		public DataItemUpgrade()
		{
		}
		public DataItemUpgrade( int upgradeGroupId, int itemUpgradeLevel, float successRate, float improvement, int upgradeCost, int revisionItemId, float revisionRate, int materialItemCode1, int itemCount1, int materialItemCode2, int itemCount2 )
		{
			this.upgradeGroupId = upgradeGroupId;
			this.itemUpgradeLevel = itemUpgradeLevel;
			this.successRate = successRate;
			this.improvement = improvement;
			this.upgradeCost = upgradeCost;
			this.revisionItemId = revisionItemId;
			this.revisionRate = revisionRate;
			this.materialItemCode1 = materialItemCode1;
			this.itemCount1 = itemCount1;
			this.materialItemCode2 = materialItemCode2;
			this.itemCount2 = itemCount2;
		}
	}
}
