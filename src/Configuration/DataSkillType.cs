using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 스킬 타입
    /// </summary>
    public sealed class DataSkillType
    {
        public int skillCode; //* '스킬 코드
        public string skillType; //* '스킬 종류 문자열
        public string requiredClass; //* '직업군 적용 확률적용여부
        /// <summary>
        /// -1 means no level cap, so code comparing levels against this must treat it specially.
        /// </summary>
        public int skillLevelLimit; //* '스킬 레벨 최대치, -1 일경우 무제한
        public bool debuffStateSkill; //* '디버프 상태 부여 확률 적용 스킬
        public bool addSkillCombo; //* '콤보 증가 가능 스킬

        /// <summary>
        /// Empty instance leaves skillType and requiredClass null and both flags false.
        /// </summary>
        public DataSkillType() { }

        public DataSkillType(int skillCode, string skillType, string requiredClass, int skillLevelLimit, bool debuffStateSkill, bool addSkillCombo)
        {
            this.skillCode = skillCode;
            this.skillType = skillType;
            this.requiredClass = requiredClass;
            this.skillLevelLimit = skillLevelLimit;
            this.debuffStateSkill = debuffStateSkill;
            this.addSkillCombo = addSkillCombo;
        }

    }
}
