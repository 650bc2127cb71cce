/*
 * Maps tool.bulk_insert. One row names a nickname, a reward code and its count, the time it was
 * entered, a reason, and the person who entered it. BulkInsertDao fills it through the
 * parameterless constructor.
 */
using System;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Tool {
    [SqlTable("tool.bulk_insert")]
    public sealed class TableBulkInsert {
        /// <summary>
        /// Primary key flagged isAutowiring. BulkInsertDao.Insert never sets it.
        /// </summary>
        [SqlColumn("no", isPrimary: true, isAutowiring: true)]
        public ulong no;

        [SqlColumn("nickname")]
        public string nickname;

        [SqlColumn("reward_code")]
        public int rewardCode;

        [SqlColumn("reward_count")]
        public int rewardCount;

        [SqlColumn("inserted_datetime")]
        public DateTime insertedDatetime;

        [SqlColumn("reason_text")]
        public string reasonText;

        [SqlColumn("disposer")]
        public string disposer;

        /// <summary>
        /// BulkInsertDao.Insert creates the model through this constructor and an object
        /// initializer.
        /// </summary>
        public TableBulkInsert() { }
        /// <summary>
        /// Copies all seven values straight into their fields.
        /// </summary>
        public TableBulkInsert(ulong no, string nickname, int rewardCode, int rewardCount, DateTime insertedDatetime, string reasonText, string disposer) {
            this.no = no;
            this.nickname = nickname;
            this.rewardCode = rewardCode;
            this.rewardCount = rewardCount;
            this.insertedDatetime = insertedDatetime;
            this.reasonText = reasonText;
            this.disposer = disposer;
        }
    }
}
