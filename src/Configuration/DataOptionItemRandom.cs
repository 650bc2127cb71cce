/*
 * Stores one random-option row: a long group id, four ints, three floats and an int, copied
 * unchanged from the constructor.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataOptionItemRandom
	{
		public long		optionRandomGroupId;
		public int		optionDivision;
		public int		optionRank;
		public int		optionAdjustType;
		public int		optionDataType;
		/// <summary>
		/// optionValueMin, optionValueMax and interval are floats. Their relation, such as min ≤
		/// max, is not enforced here.
		/// </summary>
		public float	optionValueMin;
		public float	optionValueMax;
		public float	interval;
		public int		optionRate;

		public DataOptionItemRandom()
		{
		}
		public DataOptionItemRandom( long optionRandomGroupId, int optionDivision, int optionRank, int optionAdjustType, int optionDataType, float optionValueMin, float optionValueMax, float interval, int optionRate )
		{
			this.optionRandomGroupId = optionRandomGroupId;
			this.optionDivision = optionDivision;
			this.optionRank = optionRank;
			this.optionAdjustType = optionAdjustType;
			this.optionDataType = optionDataType;
			this.optionValueMin = optionValueMin;
			this.optionValueMax = optionValueMax;
			this.interval = interval;
			this.optionRate = optionRate;
		}
	}
}
