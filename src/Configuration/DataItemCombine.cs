/*
 * Stores one record of five ints and one float, conItemDivision. The class is filled either empty
 * or by a constructor copying arguments into same-named fields.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataItemCombine
	{
		public int combineGroupId;
		public int combineRank;
		public float conItemDivision;
		public int itemCount;
		public int needEchantLevel;
		public int transItem;

		public DataItemCombine()
		{
		}
		/// <summary>
		/// Five of the six parameters are int, so their positional order must match the field order
		/// exactly.
		/// </summary>
		public DataItemCombine( int combineGroupId, int combineRank, float conItemDivision, int itemCount, int needEchantLevel, int transItem )
		{
			this.combineGroupId = combineGroupId;
			this.combineRank = combineRank;
			this.conItemDivision = conItemDivision;
			this.itemCount = itemCount;
			this.needEchantLevel = needEchantLevel;
			this.transItem = transItem;
		}
	}
}
