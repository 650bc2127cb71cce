/*
 * Maps in_game_always_event: a recurring event with a type, a value, a day-of-week string and a
 * daily time window.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;
using System;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    [Table("in_game_always_event")]
    public sealed class TableInGameAlwaysEvent
    {
        [Column("no")]
        public ulong no;
        [Column("type")]
        public int type;
        [Column("value")]
        public int value;
        /// <summary>
        /// The column name is mixed case exactly as written here. The value is a plain string with
        /// no parsing in this class.
        /// </summary>
        [Column("include_dayOfWeek")]
        public string includeDayOfWeek;
        /// <summary>
        /// TimeSpan times of day, unlike the DateTime start and end of in_game_event. Only the
        /// time-of-day part is stored, with no date.
        /// </summary>
        [Column("start_time")]
        public TimeSpan startTime;
        [Column("end_time")]
        public TimeSpan endTime;

        public TableInGameAlwaysEvent()
        {
        }

        public TableInGameAlwaysEvent(ulong no, int type, int value, string includeDayOfWeek, TimeSpan startTime, TimeSpan endTime)
        {
            this.no = no;
            this.type = type;
            this.value = value;
            this.includeDayOfWeek = includeDayOfWeek;
            this.startTime = startTime;
            this.endTime = endTime;
        }
    }
}
