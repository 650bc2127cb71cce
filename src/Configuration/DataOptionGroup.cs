/*
 * Stores one group record with two long ids and five ints, assigned straight from constructor
 * arguments.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataOptionGroup
	{
		/// <summary>
		/// optionGroupId and optionAttributeId are long. The second matches
		/// DataOptionAttribute.optionAttributeId, and both hold values past 2,147,483,647.
		/// </summary>
		public long optionGroupId;
		public int optionDivision;
		public long optionAttributeId;
		public int optionNumbers;
		public int optionTargetGroup;
		public int optionTargetCount;
		public int optionTargetCons;

		public DataOptionGroup()
		{
		}
		public DataOptionGroup( long optionGroupId, int optionDivision, long optionAttributeId, int optionNumbers, int optionTargetGroup, int optionTargetCount, int optionTargetCons )
		{
			this.optionGroupId = optionGroupId;
			this.optionDivision = optionDivision;
			this.optionAttributeId = optionAttributeId;
			this.optionNumbers = optionNumbers;
			this.optionTargetGroup = optionTargetGroup;
			this.optionTargetCount = optionTargetCount;
			this.optionTargetCons = optionTargetCons;
		}
	}
}
