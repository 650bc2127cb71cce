/*
 * Maps tool.in_game_always_event. Each row holds a type and value, a day-of-week string, a start
 * and end TimeSpan, a reason and the person who entered it. InGameAlwaysEventDao reads all eight
 * fields and deletes rows by no.
 */
using System;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Tool 
{
    [SqlTable("tool.in_game_always_event")]
    public sealed class TableInGameAlwaysEvent
    {
        /// <summary>
        /// Primary key flagged isAutowiring. It is not assigned on insert.
        /// </summary>
        [SqlColumn("no", isPrimary: true, isAutowiring: true)]
        public ulong no;

        [SqlColumn("type")]
        public int type;

        [SqlColumn("value")]
        public int value;

        /// <summary>
        /// A string stored as given. No format for it is enforced here.
        /// </summary>
        [SqlColumn("include_day_of_week")]
        public string includeDayOfWeek;

        /// <summary>
        /// startTime and endTime are TimeSpan values, unlike the DateTime start and end dates in
        /// the other event tables.
        /// </summary>
        [SqlColumn("start_time")]
        public TimeSpan startTime;

        [SqlColumn("end_time")]
        public TimeSpan endTime;

        [SqlColumn("reason_text")]
        public string reasonText;

        [SqlColumn("disposer")]
        public string disposer;

        /// <summary>
        /// Parameterless constructor, used by InGameAlwaysEventDao.Insert.
        /// </summary>
        public TableInGameAlwaysEvent() { }
        /// <summary>
        /// Copies eight arguments into the fields in declaration order.
        /// </summary>
        public TableInGameAlwaysEvent(ulong no, int type, int value, string includeDayOfWeek, TimeSpan startTime, TimeSpan endTime, string reasonText, string disposer) {
            this.no = no;
            this.type = type;
            this.value = value;
            this.includeDayOfWeek = includeDayOfWeek;
            this.startTime = startTime;
            this.endTime = endTime;
            this.reasonText = reasonText;
            this.disposer = disposer;
        }
    }
}
