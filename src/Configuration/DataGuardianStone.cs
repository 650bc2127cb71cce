/*
 * Defines one guardian stone: its kind, affiliation and ability type; a base ability with invoke
 * rate, duration and per-level growth up to a limit; a precondition block with its own code,
 * level, ability type, value and invoke rate; five generic params; a prefab name; four option
 * group ids; and an occupation setting level.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataGuardianStone
    {
        public int index;			//문도석 아이디

        public int preconditionDextCode;

        public int guardianStoneKind;

        public int affiliationType;

        /// <summary>
        /// A float, while the other level-like field, occupationGstoneSettingLv, is an int.
        /// </summary>
        public float preconditionAbilityLevel;

        public int abilityType;

        public int preconditionAbilityType;

        public float baseAbility;

        public float preconditionAbility;

        public float baseAbilityInvokeRate;

        public float levelPerBaseInvokeRate;

        public float preconditionAbilityInvokeRate;

        public float baseDuration;

        public float levelPerBaseDuration;

        /// <summary>
        /// The base, per-level and limit values are separate fields; the class does not combine
        /// them.
        /// </summary>
        public float levelPerBaseAbility;

        public float limitBaseAbility;

        /// <summary>
        /// param1 to param5 are untyped floats, and this class does not fix their meaning.
        /// </summary>
        public float param1;

        public float param2;

        public float param3;

        public float param4;

        public float param5;

        public string prefab;

        /// <summary>
        /// These four long ids have the same type as
        /// DataGuardianStoneImmuneOptGroup.immuneOptionGroup and
        /// DataGuardianStoneRemoveOptionGroup.removeOptionGroup; the base side and the precondition
        /// side each get one ignore group and one remove group.
        /// </summary>
        public long baseIgnoreOptionGroup;

        public long baseRemoveOptionGroup;

        public long preconIgnoreOptionGroup;

        public long preconRemoveOptionGroup;

        public int occupationGstoneSettingLv;

        public   DataGuardianStone()
        {

        }
        /// <summary>
        /// The 27 parameters are in field order, and base and precondition values of the same type
        /// are interleaved, so a swapped pair compiles without notice.
        /// </summary>
        public   DataGuardianStone( int index, int preconditionDextCode, int guardianStoneKind, int affiliationType, float preconditionAbilityLevel, int abilityType, int preconditionAbilityType, float baseAbility, float preconditionAbility, float baseAbilityInvokeRate, float levelPerBaseInvokeRate, float preconditionAbilityInvokeRate, float baseDuration, float levelPerBaseDuration, float levelPerBaseAbility, float limitBaseAbility, float param1, float param2, float param3, float param4, float param5, string prefab, long baseIgnoreOptionGroup, long baseRemoveOptionGroup, long preconIgnoreOptionGroup, long preconRemoveOptionGroup, int occupationGstoneSettingLv )
        {
            this.index = index;
            this.preconditionDextCode = preconditionDextCode;
            this.guardianStoneKind = guardianStoneKind;
            this.affiliationType = affiliationType;
            this.preconditionAbilityLevel = preconditionAbilityLevel;
            this.abilityType = abilityType;
            this.preconditionAbilityType = preconditionAbilityType;
            this.baseAbility = baseAbility;
            this.preconditionAbility = preconditionAbility;
            this.baseAbilityInvokeRate = baseAbilityInvokeRate;
            this.levelPerBaseInvokeRate = levelPerBaseInvokeRate;
            this.preconditionAbilityInvokeRate = preconditionAbilityInvokeRate;
            this.baseDuration = baseDuration;
            this.levelPerBaseDuration = levelPerBaseDuration;
            this.levelPerBaseAbility = levelPerBaseAbility;
            this.limitBaseAbility = limitBaseAbility;
            this.param1 = param1;
            this.param2 = param2;
            this.param3 = param3;
            this.param4 = param4;
            this.param5 = param5;
            this.prefab = prefab;
            this.baseIgnoreOptionGroup = baseIgnoreOptionGroup;
            this.baseRemoveOptionGroup = baseRemoveOptionGroup;
            this.preconIgnoreOptionGroup = preconIgnoreOptionGroup;
            this.preconRemoveOptionGroup = preconRemoveOptionGroup;
            this.occupationGstoneSettingLv = occupationGstoneSettingLv;
        }
    }
}
