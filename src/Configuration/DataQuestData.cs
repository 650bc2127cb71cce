/*
 * Stores three ints, questGroupId, generalTypeCode and conditionCount, set by the constructor in
 * that order.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataQuestData
	{
		public int questGroupId;
		public int generalTypeCode;
		public int conditionCount;

		public DataQuestData()
		{
		}
		public DataQuestData( int questGroupId, int generalTypeCode, int conditionCount )
		{
			this.questGroupId = questGroupId;
			this.generalTypeCode = generalTypeCode;
			this.conditionCount = conditionCount;
		}
	}
}
