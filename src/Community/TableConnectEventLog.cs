/*
 * Maps connect_event_log. Each object pairs a user id with an event number and the date a reward
 * was recorded.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;
using System;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    [Table("connect_event_log")]
    public sealed class TableConnectEventLog
    {
        [Column("user_id")]
        public ulong userId;
        /// <summary>
        /// Has the same column name and ulong type as connect_event.no.
        /// </summary>
        [Column("no")]
        public ulong no;
        [Column("reward_date")]
        public DateTime rewardDate;

        public TableConnectEventLog()
        {
        }

        public TableConnectEventLog(ulong userId, ulong no, DateTime rewardDate)
        {
            this.userId = userId;
            this.no = no;
            this.rewardDate = rewardDate;
        }
    }
}
