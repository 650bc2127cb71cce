/*
 * Holds one attendance event round: the event group code, a string target, a round count, and up
 * to two reward item codes, each paired with its count.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataAttendanceEvent
    {
        public int eventGroupCode;
        public string dataTarget;
        public int rounds;
        /// <summary>
        /// The two reward slots are separate fields, not an array, so a third reward would need new
        /// fields and a new constructor parameter.
        /// </summary>
        public int rewardItemCode1;
        public int rewardItemCount1;
        public int rewardItemCode2;
        public int rewardItemCount2;

        public   DataAttendanceEvent()
        {

        }
        public   DataAttendanceEvent( int eventGroupCode, string dataTarget, int rounds, int rewardItemCode1, int rewardItemCount1, int rewardItemCode2, int rewardItemCount2 )
        {
            this.eventGroupCode = eventGroupCode;
            this.dataTarget = dataTarget;
            this.rounds = rounds;
            this.rewardItemCode1 = rewardItemCode1;
            this.rewardItemCount1 = rewardItemCount1;
            this.rewardItemCode2 = rewardItemCode2;
            this.rewardItemCount2 = rewardItemCount2;
        }
    }
}
