/*
 * One row of guardian level data: the level, accumulated and next-level experience, a skill value,
 * reward skill points, and float HP and defense additions.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataCharacterGuardianLevel
    {
        public int guardianlevel;
        /// <summary>
        /// The experience values are int, so each can hold at most int.MaxValue (2,147,483,647).
        /// </summary>
        public int gAccumulationExp;
        public int gNeedNextExp;
        public int gSkillDision;
        public int gRewardSkillPoint;
        public float addHp;
        public float addDef;

        public   DataCharacterGuardianLevel()
        {

        }

        public   DataCharacterGuardianLevel( int guardianlevel, int gAccumulationExp, int gNeedNextExp, int gSkillDision, int gRewardSkillPoint, float addHp, float addDef )
        {
            this.guardianlevel = guardianlevel;
            this.gAccumulationExp = gAccumulationExp;
            this.gNeedNextExp = gNeedNextExp;
            this.gSkillDision = gSkillDision;
            this.gRewardSkillPoint = gRewardSkillPoint;
            this.addHp = addHp;
            this.addDef = addDef;
        }
    }
}
