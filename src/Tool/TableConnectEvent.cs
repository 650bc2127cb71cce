/*
 * Maps tool.connect_event. The model has five reward and count pairs plus start and end dates, a
 * reason and the person who entered it. Column names match field names, except that startDate,
 * endDate and reasonText are written in snake_case.
 */
using System;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Tool 
{
    [SqlTable("tool.connect_event")]
    public sealed class TableConnectEvent
    {
        /// <summary>
        /// Primary key with isAutowiring. ConnectEventDao.Insert leaves it at 0, and
        /// ConnectEventDao.Delete uses it to pick a row.
        /// </summary>
        [SqlColumn("no", isPrimary: true, isAutowiring: true)]
        public ulong no;

        /// <summary>
        /// Slot 1 of 5. reward1 is read together with count1, and each later slot repeats this
        /// pairing.
        /// </summary>
        [SqlColumn("reward1")]
        public int reward1;

        [SqlColumn("count1")]
        public int count1;

        [SqlColumn("reward2")]
        public int reward2;

        [SqlColumn("count2")]
        public int count2;

        [SqlColumn("reward3")]
        public int reward3;

        [SqlColumn("count3")]
        public int count3;

        [SqlColumn("reward4")]
        public int reward4;

        [SqlColumn("count4")]
        public int count4;

        [SqlColumn("reward5")]
        public int reward5;

        [SqlColumn("count5")]
        public int count5;

        /// <summary>
        /// Start and end are plain DateTime values. Nothing in this class checks that start comes
        /// before end.
        /// </summary>
        [SqlColumn("start_date")]
        public DateTime startDate;

        [SqlColumn("end_date")]
        public DateTime endDate;

        [SqlColumn("reason_text")]
        public string reasonText;

        [SqlColumn("disposer")]
        public string disposer;

        /// <summary>
        /// ConnectEventDao.Insert builds the model through this constructor.
        /// </summary>
        public TableConnectEvent() { }
        /// <summary>
        /// Takes one argument per field, fifteen in all, in declaration order.
        /// </summary>
        public TableConnectEvent(ulong no, int reward1, int count1, int reward2, int count2, int reward3, int count3, int reward4, int count4,
            int reward5, int count5, DateTime startDate, DateTime endDate, string reasonText, string disposer) {
            this.no = no;
            this.reward1 = reward1;
            this.count1 = count1;
            this.reward2 = reward2;
            this.count2 = count2;
            this.reward3 = reward3;
            this.count3 = count3;
            this.reward4 = reward4;
            this.count4 = count4;
            this.reward5 = reward5;
            this.count5 = count5;
            this.startDate = startDate;
            this.endDate = endDate;
            this.reasonText = reasonText;
            this.disposer = disposer;
        }
    }
}
