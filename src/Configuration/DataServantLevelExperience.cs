using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 가디언 레벨별 경험치 정보
    /// </summary>
    public sealed class DataServantLevelExperience
    {
        /// <summary>
        /// One row per level; needExperience and needExperienceToNextLevel are independent values
        /// with no consistency check between them.
        /// </summary>
        public int level; //* '가디언 레벨
        public int needExperience; //* '가디언 레벨별 필요 경험치
        public int needExperienceToNextLevel; //* '가디언 레벨별 필요 경험치 다음레벨

        /// <summary>
        /// Empty instance has level zero and zero experience.
        /// </summary>
        public DataServantLevelExperience() { }

        public DataServantLevelExperience(int level, int needExperience, int needExperienceToNextLevel)
        {
            this.level = level;
            this.needExperience = needExperience;
            this.needExperienceToNextLevel = needExperienceToNextLevel;
        }

    }
}
