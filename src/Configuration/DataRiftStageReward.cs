/*
 * Holds one extra-reward row for a rift stage as plain public fields. The row is filled either by
 * the empty constructor followed by field-by-field assignment, or by the full constructor in one
 * call. No method here reads or checks the values, so any rule between fields has to be kept by
 * the code that loads or uses the row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 균열 스테이지 추가 보상
    /// </summary>
    public sealed class DataRiftStageReward
    {
        public int rewardGeneralCode; //*인덱스,
        public int stageGeneralCode; //*스테이지 고유번호
        public string requiredClass; //*차원석 여부 결정ㅇ
        public int act; //*막
        public int stageNo; //*스테이지 번호
        public int generalTypeCode; //*아이템 코드
        /// <summary>
        /// itemMinCount and itemMaxCount are stored independently, and nothing here enforces that
        /// the minimum is not above the maximum.
        /// </summary>
        public int itemMinCount; //*최소 아이템 수량
        public int itemMaxCount; //*최대 아이템 수량
        public float dropRate; //*드롭률
        public string equipType; //*장비 종류
        public string grade; //*장비 등급

        public DataRiftStageReward() { }

        /// <summary>
        /// Copies each argument into the field of the same name, without validation; string
        /// arguments, including null, are stored as given.
        /// </summary>
        public DataRiftStageReward(int rewardGeneralCode, int stageGeneralCode, string requiredClass, int act, int stageNo, int generalTypeCode, int itemMinCount, int itemMaxCount, float dropRate, string equipType, string grade)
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
