/*
 * Stores one record of four ints and a string, filled empty or by copying constructor arguments
 * into same-named fields.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataItemDecompose
	{
		public int generalTypeCode;
		public int itemTypeCode;
		public int decompositionItemCode;
		public string calculationType;
		public int itemCount;

		public DataItemDecompose()
		{
		}
		/// <summary>
		/// calculationType is the only string, and the parameterless constructor leaves it null.
		/// </summary>
		public DataItemDecompose( int generalTypeCode, int itemTypeCode, int decompositionItemCode, string calculationType, int itemCount )
		{
			this.generalTypeCode = generalTypeCode;
			this.itemTypeCode = itemTypeCode;
			this.decompositionItemCode = decompositionItemCode;
			this.calculationType = calculationType;
			this.itemCount = itemCount;
		}
	}
}
