/*
 * Stores one record of six ints. transGroupId matches the name and type of DataItem.transGroupId,
 * and values are copied in unchecked.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataItemTrans
	{
		public int transGroupId;
		public int transType;
		public int conItemId;
		public int itemCount;
		public int getRate;
		public int getRank;

		public DataItemTrans()
		{
		}
		public DataItemTrans( int transGroupId, int transType, int conItemId, int itemCount, int getRate, int getRank )
		{
			this.transGroupId = transGroupId;
			this.transType = transType;
			this.conItemId = conItemId;
			this.itemCount = itemCount;
			this.getRate = getRate;
			this.getRank = getRank;
		}
	}
}
