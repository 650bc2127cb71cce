/*
 * Maps tool.in_game_event. Each row holds a type, an addition amount, start and end DateTime
 * values, a reason and the person who entered it. InGameEventDao lists all seven fields, inserts
 * without setting no, and deletes rows by no.
 */
using System;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Tool 
{
    [SqlTable("tool.in_game_event")]
    public sealed class TableInGameEvent
    {
        /// <summary>
        /// Primary key flagged isAutowiring. InGameEventDao.Insert leaves it unset.
        /// </summary>
        [SqlColumn("no", isPrimary: true, isAutowiring: true)]
        public ulong no;

        [SqlColumn("type")]
        public int type;

        /// <summary>
        /// Plain int, written unchanged from InGameEventDao.Insert.
        /// </summary>
        [SqlColumn("addition")]
        public int addition;

        [SqlColumn("start_date")]
        public DateTime startDate;

        [SqlColumn("end_date")]
        public DateTime endDate;

        [SqlColumn("reason_text")]
        public string reasonText;

        [SqlColumn("disposer")]
        public string disposer;

        /// <summary>
        /// Used through the object initializer in InGameEventDao.Insert.
        /// </summary>
        public TableInGameEvent() { }
        /// <summary>
        /// Each of the seven arguments goes to the field of the same name.
        /// </summary>
        public TableInGameEvent(ulong no, int type, int addition, DateTime startDate, DateTime endDate, string reasonText, string disposer) {
            this.no = no;
            this.type = type;
            this.addition = addition;
            this.startDate = startDate;
            this.endDate = endDate;
            this.reasonText = reasonText;
            this.disposer = disposer;
        }
    }
}
