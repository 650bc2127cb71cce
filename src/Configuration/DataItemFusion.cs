/*
 * Stores one record of three ints and a float. fusionGroupId has the same name and int type as the
 * fusionGroupId field in DataItem.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataItemFusion
	{
		public int		generalTypeCode;
		public int		fusionGroupId;
		public int		fusionItemCode;
		public float	dropRate;

		public DataItemFusion()
		{
		}
		public DataItemFusion( int generalTypeCode, int fusionGroupId, int fusionItemCode, float dropRate )
		{
			this.generalTypeCode = generalTypeCode;
			this.fusionGroupId = fusionGroupId;
			this.fusionItemCode = fusionItemCode;
			this.dropRate = dropRate;
		}
	}
}
