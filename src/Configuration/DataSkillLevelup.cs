using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 스킬 레벨업
    /// </summary>
    public sealed class DataSkillLevelup
    {
        public int skillCode; //* '스킬 코드
        public int projectileDivisionIndex; //* '투사체 구분
        /// <summary>
        /// One row per skill, projectile division and level.
        /// </summary>
        public int skillLevel; //* '스킬 레벨
        public int needSkillPointType; //* '스킬 투자에 필요한 스킬 포인트 타입
        public int needSkillPoint; //* '스킬 투자에 필요한 포인트

        /// <summary>
        /// Empty instance has zero costs and level zero.
        /// </summary>
        public DataSkillLevelup() { }

        public DataSkillLevelup(int skillCode, int projectileDivisionIndex, int skillLevel, int needSkillPointType, int needSkillPoint)
        {
            this.skillCode = skillCode;
            this.projectileDivisionIndex = projectileDivisionIndex;
            this.skillLevel = skillLevel;
            this.needSkillPointType = needSkillPointType;
            this.needSkillPoint = needSkillPoint;
        }

    }
}
