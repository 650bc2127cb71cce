/*
 * One guild level row: the level, the experience it needs, and the experience to reach the next
 * level, all stored as given.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataGuildLevelExperience
    {
        public int level;
        /// <summary>
        /// Two separate ints; this class does not derive one from the other.
        /// </summary>
        public int needExperience;
        public int needExperienceToNextLevel;

        public   DataGuildLevelExperience()
        {

        }
        public   DataGuildLevelExperience( int level, int needExperience, int needExperienceToNextLevel )
        {
            this.level = level;
            this.needExperience = needExperience;
            this.needExperienceToNextLevel = needExperienceToNextLevel;
        }
    }
}
