/*
 * Maps in_game_event: an event number, a type, an int addition and a dated window from startDate
 * to endDate.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;
using System;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    [Table("in_game_event")]
    public sealed class TableInGameEvent
    {
        [Column("no")]
        public ulong no;
        [Column("type")]
        public int type;
        /// <summary>
        /// Stored as int, so it can be negative. Nothing here limits its range.
        /// </summary>
        [Column("addition")]
        public int addition;
        /// <summary>
        /// Full DateTime values, so the window covers specific dates rather than a daily time.
        /// </summary>
        [Column("start_date")]
        public DateTime startDate;
        [Column("end_date")]
        public DateTime endDate;

        public TableInGameEvent()
        {
        }

        public TableInGameEvent(ulong no, int type, int addition, DateTime startDate, DateTime endDate)
        {
            this.no = no;
            this.type = type;
            this.addition = addition;
            this.startDate = startDate;
            this.endDate = endDate;
        }
    }
}
