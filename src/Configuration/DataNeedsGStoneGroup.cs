/*
 * Stores a pair of ints, gStoneTypeCode and gStoneUpgradeLevel. Both are 0 from the empty
 * constructor or copied from the two-argument one.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataNeedsGStoneGroup
	{
		public int		gStoneTypeCode;
		public int		gStoneUpgradeLevel;

		public DataNeedsGStoneGroup()
		{
		}
		public DataNeedsGStoneGroup( int gStoneTypeCode, int gStoneUpgradeLevel )
		{
			this.gStoneTypeCode = gStoneTypeCode;
			this.gStoneUpgradeLevel = gStoneUpgradeLevel;
		}
	}
}
