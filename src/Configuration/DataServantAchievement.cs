using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 소환 도전 과제
    /// </summary>
    public sealed class DataServantAchievement
    {
        public int generalTypeCode; //*'가디언 고유번호
        /// <summary>
        /// Int grade, whereas DataServant keeps summonGrade as a string.
        /// </summary>
        public int summonGrade; //*도전과제 등급
        public int summonCount; //*도전과제 횟수
        public int rewardTypeCode; //*보상 코드
        public int rewardCount; //*보상 수량
        /// <summary>
        /// String field whose meaning of each number depends on the reward kind, as the existing
        /// note lists.
        /// </summary>
        public string equipType; //*'장비 종류, 룬장비의 경우 0 = normal / 1 = rare / 2 = unique / 3 = legendary / 4 = ancient, 가디언장비의 경우 0 = 등급장비 / 1 = 윙 / 2 = 펫 / 3 =스킬 코스튬, 아이템은 0 = 등급 장비
        public int itemGrade; //*장비 등급

        /// <summary>
        /// Empty instance leaves equipType null.
        /// </summary>
        public DataServantAchievement() { }

        public DataServantAchievement(int generalTypeCode, int summonGrade, int summonCount, int rewardTypeCode, int rewardCount, string equipType, int itemGrade)
        {
            this.generalTypeCode = generalTypeCode;
            this.summonGrade = summonGrade;
            this.summonCount = summonCount;
            this.rewardTypeCode = rewardTypeCode;
            this.rewardCount = rewardCount;
            this.equipType = equipType;
            this.itemGrade = itemGrade;
        }

    }
}
