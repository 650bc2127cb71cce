/*
 * Stores one ranking reward row of nine ints, assigned in declaration order.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataPvpRanking
	{
		public int rewardGeneralCode;
		public int rankGrade;
		/// <summary>
		/// minCount/maxCount and minRate/maxRate are stored as given pairs, with no check that
		/// either min is at most its max.
		/// </summary>
		public int minCount;
		public int maxCount;
		public int minRate;
		public int maxRate;
		public int seasonGemReward;
		public int seasonItemRewardGtc;
		public int seasonItemRewardCount;

		public DataPvpRanking()
		{
		}
		public DataPvpRanking( int rewardGeneralCode, int rankGrade, int minCount, int maxCount, int minRate, int maxRate, int seasonGemReward, int seasonItemRewardGtc, int seasonItemRewardCount )
		{
			this.rewardGeneralCode = rewardGeneralCode;
			this.rankGrade = rankGrade;
			this.minCount = minCount;
			this.maxCount = maxCount;
			this.minRate = minRate;
			this.maxRate = maxRate;
			this.seasonGemReward = seasonGemReward;
			this.seasonItemRewardGtc = seasonItemRewardGtc;
			this.seasonItemRewardCount = seasonItemRewardCount;
		}
	}
}
