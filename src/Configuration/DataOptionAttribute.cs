/*
 * Stores one option attribute record of longs, ints and floats. The constructor copies each
 * argument into its same-named field.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataOptionAttribute
	{
		/// <summary>
		/// optionAttributeId is long, matching DataOptionGroup.optionAttributeId.
		/// </summary>
		public long optionAttributeId;
		public int optionDivision;
		public long optionCondition;
		public int optionOverlab;
		/// <summary>
		/// removeOptionGroup is long and matches DataRemoveOptionGroup.removeOptionGroup by name
		/// and type. ignoreOptionGroup and optionCondition are long too, so values above
		/// int.MaxValue fit.
		/// </summary>
		public long ignoreOptionGroup;
		public long removeOptionGroup;
		public int optionApplyRate;
		public float optDelay;
		public float optTimer;
		public int optionAdjustType;
		public int optionValueType;
		/// <summary>
		/// optionValueMin and optionValueMax are floats stored without any min ≤ max check.
		/// </summary>
		public float optionValueMin;
		public float optionValueMax;
		public int appplyHitTimes;

		public DataOptionAttribute()
		{
		}
		public DataOptionAttribute( long optionAttributeId, int optionDivision, long optionCondition, int optionOverlab, long ignoreOptionGroup, long removeOptionGroup, int optionApplyRate, float optDelay, float optTimer, int optionAdjustType, int optionValueType, float optionValueMin, float optionValueMax, int appplyHitTimes )
		{
			this.optionAttributeId = optionAttributeId;
			this.optionDivision = optionDivision;
			this.optionCondition = optionCondition;
			this.optionOverlab = optionOverlab;
			this.ignoreOptionGroup = ignoreOptionGroup;
			this.removeOptionGroup = removeOptionGroup;
			this.optionApplyRate = optionApplyRate;
			this.optDelay = optDelay;
			this.optTimer = optTimer;
			this.optionAdjustType = optionAdjustType;
			this.optionValueType = optionValueType;
			this.optionValueMin = optionValueMin;
			this.optionValueMax = optionValueMax;
			this.appplyHitTimes = appplyHitTimes;
		}
	}
}
