/*
 * System is imported for DateTime. The class pairs an attendance event group code with a start and
 * an end DateTime. Both are stored as given, with no check that the start comes before the end.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataAttendanceEventGroup
    {
        public int eventGroupCode;
        public DateTime startDate;
        public DateTime endDate;

        public   DataAttendanceEventGroup()
        {

        }
        public   DataAttendanceEventGroup( int eventGroupCode, DateTime startDate, DateTime endDate )
        {
            this.eventGroupCode = eventGroupCode;
            this.startDate = startDate;
            this.endDate = endDate;
        }
    }
}
