/*
 * Stores one reward record of eight ints, assigned from constructor arguments in declaration
 * order.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataOccupationReward
	{
		public int rewardGeneralCode;

		public int occupationType;

		public int winCount;

		/// <summary>
		/// winCountMinRange and winCountMaxRange are kept as given. Nothing checks that min is no
		/// greater than max or relates them to winCount.
		/// </summary>
		public int winCountMinRange;

		public int winCountMaxRange;

		public int seasonGemReward;

		public int seasonItemRewardGtc;

		public int seasonItemRewardCount;

		public DataOccupationReward()
		{
		}
		public DataOccupationReward( int rewardGeneralCode, int occupationType, int winCount, int winCountMinRange, int winCountMaxRange, int seasonGemReward, int seasonItemRewardGtc, int seasonItemRewardCount )
		{
			this.rewardGeneralCode = rewardGeneralCode;
			this.occupationType = occupationType;
			this.winCount = winCount;
			this.winCountMinRange = winCountMinRange;
			this.winCountMaxRange = winCountMaxRange;
			this.seasonGemReward = seasonGemReward;
			this.seasonItemRewardGtc = seasonItemRewardGtc;
			this.seasonItemRewardCount = seasonItemRewardCount;
		}
	}
}
