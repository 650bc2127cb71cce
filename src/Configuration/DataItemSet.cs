/*
 * Stores a generalTypeCode plus three numbered triples of setCount, optionDivision and
 * optionValue, all ints, each kept exactly as given.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataItemSet
	{
		public int generalTypeCode;

		public int setCount1;
		public int optionDivision1;
		public int optionValue1;
		public int setCount2;
		public int optionDivision2;
		public int optionValue2;
		public int setCount3;
		public int optionDivision3;
		public int optionValue3;

		public DataItemSet()
		{
		}
		/// <summary>
		/// Parameters arrive grouped triple by triple: setCount1, optionDivision1 and optionValue1,
		/// then the 2s, then the 3s. All are int, so a misplaced argument compiles and silently
		/// shifts values between triples.
		/// </summary>
		public DataItemSet( int generalTypeCode, int setCount1, int optionDivision1, int optionValue1, int setCount2, int optionDivision2, int optionValue2, int setCount3, int optionDivision3, int optionValue3 )
		{
			this.generalTypeCode = generalTypeCode;
			this.setCount1 = setCount1;
			this.optionDivision1 = optionDivision1;
			this.optionValue1 = optionValue1;
			this.setCount2 = setCount2;
			this.optionDivision2 = optionDivision2;
			this.optionValue2 = optionValue2;
			this.setCount3 = setCount3;
			this.optionDivision3 = optionDivision3;
			this.optionValue3 = optionValue3;
		}
	}
}
