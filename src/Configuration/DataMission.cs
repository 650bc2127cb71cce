using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 미션 정보
    /// </summary>
	[Serializable]
	public sealed class DataMission
	{
        /// <summary>
        /// 미션 코드
        /// </summary>
		public int generalTypeCode;

        /// <summary>
        /// 퀘스트의 반복 유형. daily, weekly, monthly, steady
        /// </summary>
		public string periodType;

        /// <summary>
        /// 퀘스트 대분류
        /// </summary>
		public int missionType;

        /// <summary>
        /// 퀘스트 중분류
        /// </summary>
		public int subMissionType;
		
		/// <summary>
		/// 목표 유형 
		/// </summary>
        public int clearType;

        /// <summary>
        /// 목표 Value
        /// </summary>
		public int clearValue;

		public int rewardTypeCode;

		public int rewardCount;

		/// <summary>
		/// Text, as equipType is in DataItem and DataItemNoxEnchant.
		/// </summary>
		public string equipType;

		/// <summary>
		/// Leaves periodType and equipType null and every code and count at 0.
		/// </summary>
		public DataMission()
		{
		}
		public DataMission( int generalTypeCode, string periodType, int missionType, int subMissionType, int clearType, int clearValue, int rewardTypeCode, int rewardCount, string equipType )
		{
			this.generalTypeCode = generalTypeCode;
			// Accepts any string, including null. Nothing here limits it to the four documented
			// periods.
			this.periodType = periodType;
			this.missionType = missionType;
			this.subMissionType = subMissionType;
			this.clearType = clearType;
			this.clearValue = clearValue;
			this.rewardTypeCode = rewardTypeCode;
			this.rewardCount = rewardCount;
			this.equipType = equipType;
		}
	}
}
