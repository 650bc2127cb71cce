/*
 * Stores two ints, a float and two strings. The strings are null after the empty constructor, and
 * the constructor otherwise copies arguments as given.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataOptionParameter
	{
		public int optionDivision;
		public int optionParts;
		public float calculateLimit;
		public string optionDataType;
		public string optionSort;

		public DataOptionParameter()
		{
		}
		public DataOptionParameter( int optionDivision, int optionParts, float calculateLimit, string optionDataType, string optionSort )
		{
			this.optionDivision = optionDivision;
			this.optionParts = optionParts;
			this.calculateLimit = calculateLimit;
			this.optionDataType = optionDataType;
			this.optionSort = optionSort;
		}
	}
}
