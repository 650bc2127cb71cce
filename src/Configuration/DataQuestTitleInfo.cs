/*
 * Stores one record of seven ints, copied from constructor arguments in declaration order.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataQuestTitleInfo
	{
		public int generalTypeCode;
		public int rewardItemInfo;
		public int rewardItemCount;
		/// <summary>
		/// The second reward pair, rewardItem2Info and rewardItem2Count, mirrors the first. Both
		/// are 0 after the empty constructor.
		/// </summary>
		public int rewardItem2Info;
		public int rewardItem2Count;
		public int questLevel;
		public int questLevelCondition;

		public DataQuestTitleInfo()
		{
		}
		public DataQuestTitleInfo( int generalTypeCode, int rewardItemInfo, int rewardItemCount, int rewardItem2Info, int rewardItem2Count, int questLevel, int questLevelCondition )
		{
			this.generalTypeCode = generalTypeCode;
			this.rewardItemInfo = rewardItemInfo;
			this.rewardItemCount = rewardItemCount;
			this.rewardItem2Info = rewardItem2Info;
			this.rewardItem2Count = rewardItem2Count;
			this.questLevel = questLevel;
			this.questLevelCondition = questLevelCondition;
		}
	}
}
