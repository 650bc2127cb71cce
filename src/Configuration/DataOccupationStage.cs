/*
 * Stores one stage record of mostly ints plus three floats: atkRatio, defRatio and
 * limitTimeSecond. The constructor copies all twenty-two arguments into same-named fields.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataOccupationStage
	{
		public int generalTypeCode;
		public int stageType;
		public int partyUserCount;
		public int occupationType;
		public float atkRatio;
		public float defRatio;
		public int stageExp;
		public int guardianExp;
		public int stageGold;

		public int stageRewardCode;
		public int rewardItemCount;

		public int autoConnectionSkillGold;
		/// <summary>
		/// occupationOpenHour and occupationCloseHour are plain ints with no range or ordering
		/// check, so any int value is stored.
		/// </summary>
		public int occupationOpenHour;
		public int occupationCloseHour;
		public int startDelay;
		/// <summary>
		/// limitTimeSecond is float, unlike the int startDelay before it.
		/// </summary>
		public float limitTimeSecond;
		/// <summary>
		/// recommendLevelMin and recommendLevelMax are stored independently, with no check that min
		/// is at most max.
		/// </summary>
		public int recommendLevelMin;
		public int recommendLevelMax;
		/// <summary>
		/// partyRewardGroupCode has the same name and int type as a field in
		/// DataPartyContributivenessReward.
		/// </summary>
		public int partyRewardGroupCode;
		public int entryCostType;
		public int entryCostAmount;
		public int autoSkillCost;

		public DataOccupationStage()
		{
		}
		/// <summary>
		/// Most parameters are int, so positional mistakes among them compile silently. The floats
		/// at positions 5, 6 and 16 also accept int arguments.
		/// </summary>
		public DataOccupationStage( int generalTypeCode, int stageType, int partyUserCount, int occupationType, float atkRatio, float defRatio, int stageExp, int guardianExp, int stageGold, int stageRewardCode, int rewardItemCount, int autoConnectionSkillGold, int occupationOpenHour, int occupationCloseHour, int startDelay, float limitTimeSecond, int recommendLevelMin, int recommendLevelMax, int partyRewardGroupCode, int entryCostType, int entryCostAmount, int autoSkillCost )
		{
			this.generalTypeCode = generalTypeCode;
			this.stageType = stageType;
			this.partyUserCount = partyUserCount;
			this.occupationType = occupationType;
			this.atkRatio = atkRatio;
			this.defRatio = defRatio;
			this.stageExp = stageExp;
			this.guardianExp = guardianExp;
			this.stageGold = stageGold;
			this.stageRewardCode = stageRewardCode;
			this.rewardItemCount = rewardItemCount;
			this.autoConnectionSkillGold = autoConnectionSkillGold;
			this.occupationOpenHour = occupationOpenHour;
			this.occupationCloseHour = occupationCloseHour;
			this.startDelay = startDelay;
			this.limitTimeSecond = limitTimeSecond;
			this.recommendLevelMin = recommendLevelMin;
			this.recommendLevelMax = recommendLevelMax;
			this.partyRewardGroupCode = partyRewardGroupCode;
			this.entryCostType = entryCostType;
			this.entryCostAmount = entryCostAmount;
			this.autoSkillCost = autoSkillCost;
		}
	}
}
