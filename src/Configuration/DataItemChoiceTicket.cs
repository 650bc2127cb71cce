/*
 * Stores one record of three ints and a string. The empty constructor leaves the ints at 0 and
 * requiredClass null, and the other constructor copies each argument into its same-named field.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataItemChoiceTicket
	{
		public int generalTypeCode;
		public int itemChoiceGroupId;
		public string requiredClass;
		public int itemListCode;

		public DataItemChoiceTicket()
		{
		}
		public DataItemChoiceTicket( int generalTypeCode, int itemChoiceGroupId, string requiredClass, int itemListCode )
		{
			this.generalTypeCode = generalTypeCode;
			this.itemChoiceGroupId = itemChoiceGroupId;
			this.requiredClass = requiredClass;
			this.itemListCode = itemListCode;
		}
	}
}
