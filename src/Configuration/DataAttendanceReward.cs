/*
 * Describes one attendance reward entry: which class may receive it, the attendance type and
 * number it is tied to, and the item code, count, equip type and grade to grant.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataAttendanceReward
    {
        public int rewardGeneralCode;
        public string requiredClass;						// All / Warrior / Wizard / Archer / ClaWarrior / TwoSword
        /// <summary>
        /// attendanceType, equipType and grade are plain strings, not enums, so any text is
        /// accepted here.
        /// </summary>
        public string attendanceType;
        public int attendanceNum;
        public int generalTypeCode;
        public int itemCount;
        public string equipType;
        public string grade;

        public   DataAttendanceReward()
        {

        }
        public   DataAttendanceReward( int rewardGeneralCode, string requiredClass, string attendanceType, int attendanceNum, int generalTypeCode, int itemCount, string equipType, string grade )
        {
            this.rewardGeneralCode = rewardGeneralCode;
            this.requiredClass = requiredClass;
            this.attendanceType = attendanceType;
            this.attendanceNum = attendanceNum;
            this.generalTypeCode = generalTypeCode;
            this.itemCount = itemCount;
            this.equipType = equipType;
            this.grade = grade;
        }
    }
}
