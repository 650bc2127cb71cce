/*
 * Holds one rift stone reward row for a rift stage as plain public fields. It has the same eleven
 * fields, in the same order, as DataRiftStageReward. It can be built empty and filled field by
 * field, or built whole through the full constructor, and nothing here validates or derives any
 * value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 균열 스테이지 차원석 보상
    /// </summary>
    public sealed class DataRiftStageRiftStoneReward
    {
        public int rewardGeneralCode; //*인덱스,
        public int stageGeneralCode; //*스테이지 고유번호
        public string requiredClass; //*직업군 옵션
        public int act; //*막
        public int stageNo; //*스테이지 번호
        public int generalTypeCode; //*아이템 코드
        public int itemMinCount; //*최소 아이템 수량
        public int itemMaxCount; //*최대 아이템 수량
        /// <summary>
        /// dropRate is a float taken as given; no range such as 0 to 1 or 0 to 100 is checked here.
        /// </summary>
        public float dropRate; //*드롭률
        public string equipType; //*장비 종류
        public string grade; //*장비 등급

        public DataRiftStageRiftStoneReward() { }

        /// <summary>
        /// Parameters follow field order; several adjacent ints mean a swapped positional argument
        /// still compiles.
        /// </summary>
        public DataRiftStageRiftStoneReward(int rewardGeneralCode, int stageGeneralCode, string requiredClass, int act, int stageNo, int generalTypeCode, int itemMinCount, int itemMaxCount, float dropRate, string equipType, string grade)
        {
            this.rewardGeneralCode = rewardGeneralCode;
            this.stageGeneralCode = stageGeneralCode;
            this.requiredClass = requiredClass;
            this.act = act;
            this.stageNo = stageNo;
            this.generalTypeCode = generalTypeCode;
            this.itemMinCount = itemMinCount;
            this.itemMaxCount = itemMaxCount;
            this.dropRate = dropRate;
            this.equipType = equipType;
            this.grade = grade;
        }

    }
}
