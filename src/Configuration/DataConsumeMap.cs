/*
 * Gives a stage group both an int id and a string name, plus a consume count limit for it.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataConsumeMap
    {
        public int stageTypeAbleGroupId;
        public string stageTypeAbleGroup;
        /// <summary>
        /// A plain int; this class neither counts uses nor compares anything against it.
        /// </summary>
        public int consumeCountLimit;

        public   DataConsumeMap()
        {

        }
        public   DataConsumeMap( int stageTypeAbleGroupId, string stageTypeAbleGroup, int consumeCountLimit )
        {
            this.stageTypeAbleGroupId = stageTypeAbleGroupId;
            this.stageTypeAbleGroup = stageTypeAbleGroup;
            this.consumeCountLimit = consumeCountLimit;
        }
    }
}
