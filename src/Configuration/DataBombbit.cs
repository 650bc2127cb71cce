/*
 * Holds bombbit settings for a monster grade: a base ability, a per-level increase and a limit,
 * damage and search ranges, the number of targets that take damage, and a move speed.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataBombbit
    {
        public int generalTypeCode;

        public string monsterGradeType;

        /// <summary>
        /// Base, per-level and limit are three separate floats; this class stores them and does not
        /// compute an ability from them.
        /// </summary>
        public float bombbitBalseAbility;

        public float levelPerBombbitAbility;

        public float limitBombbitAbility;

        public float damageRange;

        public float searchRange;

        /// <summary>
        /// An int count, unlike the float ranges around it.
        /// </summary>
        public int damageTargetCount;

        public float moveSpeed;

        public   DataBombbit()
        {

        }
        public   DataBombbit( int generalTypeCode, string monsterGradeType, float bombbitBalseAbility, float levelPerBombbitAbility, float limitBombbitAbility, float damageRange, float searchRange, int damageTargetCount, float moveSpeed )
        {
            this.generalTypeCode = generalTypeCode;
            this.monsterGradeType = monsterGradeType;
            this.bombbitBalseAbility = bombbitBalseAbility;
            this.levelPerBombbitAbility = levelPerBombbitAbility;
            this.limitBombbitAbility = limitBombbitAbility;
            this.damageRange = damageRange;
            this.searchRange = searchRange;
            this.damageTargetCount = damageTargetCount;
            this.moveSpeed = moveSpeed;
        }
    }
}
