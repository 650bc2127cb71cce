/*
 * Stores one reward row of ints plus the float addExpRate, each copied in unchanged.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataPartyContributivenessReward
	{
		public int generalTypeCode;
		/// <summary>
		/// partyRewardGroupCode has the same name and int type as
		/// DataOccupationStage.partyRewardGroupCode.
		/// </summary>
		public int partyRewardGroupCode;
		public int partyUserCount;
		public int partyPlayRankType;
		public int combatRank;
		public float addExpRate;
		public int rewardCode;
		/// <summary>
		/// itemMinCount and itemMaxCount are stored independently, with no check that min ≤ max.
		/// </summary>
		public int itemMinCount;
		public int itemMaxCount;

		public DataPartyContributivenessReward()
		{
		}
		public DataPartyContributivenessReward( int generalTypeCode, int partyRewardGroupCode, int partyUserCount, int partyPlayRankType, int combatRank, float addExpRate, int rewardCode, int itemMinCount, int itemMaxCount )
		{
			this.generalTypeCode = generalTypeCode;
			this.partyRewardGroupCode = partyRewardGroupCode;
			this.partyUserCount = partyUserCount;
			this.partyPlayRankType = partyPlayRankType;
			this.combatRank = combatRank;
			this.addExpRate = addExpRate;
			this.rewardCode = rewardCode;
			this.itemMinCount = itemMinCount;
			this.itemMaxCount = itemMaxCount;
		}
	}
}
