/*
 * Links a result item id to a stage group id; the same int field name appears in DataConsumeMap,
 * next to that group's consume count limit.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataConsumeItem
    {
        public int resultItemId;
        public int stageTypeAbleGroupId;

        public   DataConsumeItem()
        {

        }
        public   DataConsumeItem( int resultItemId, int stageTypeAbleGroupId )
        {
            this.resultItemId = resultItemId;
            this.stageTypeAbleGroupId = stageTypeAbleGroupId;
        }
    }
}
