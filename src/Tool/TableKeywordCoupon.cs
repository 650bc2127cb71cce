/*
 * Maps tool.keyword_coupon. It has the same shape as TableCoupon, except that a single keyword
 * string replaces the coupon group and count. The fields are five reward and count pairs, creation
 * and expiration times, a reason and the person who entered the row.
 */
using System;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Tool 
{
    [SqlTable("tool.keyword_coupon")]
    public sealed class TableKeywordCoupon
    {
        /// <summary>
        /// Primary key flagged isAutowiring. KeywordCouponDao removes rows by this value and never
        /// sets it on insert.
        /// </summary>
        [SqlColumn("no", isPrimary: true, isAutowiring: true)]
        public ulong no;

        /// <summary>
        /// The keyword text. Nothing in this class checks it for uniqueness or format.
        /// </summary>
        [SqlColumn("keyword")]
        public string keyword;

        /// <summary>
        /// Slot 1 of 5. reward1 goes with count1, and the same pairing holds through reward5 and
        /// count5.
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
        /// KeywordCouponDao.Insert sets this from DateTime.Now. expirationDate below comes from the
        /// caller.
        /// </summary>
        [SqlColumn("creation_datetime")]
        public DateTime creationDatetime;

        [SqlColumn("expiration_date")]
        public DateTime expirationDate;

        [SqlColumn("reason_text")]
        public string reasonText;

        [SqlColumn("disposer")]
        public string disposer;

        /// <summary>
        /// Used by KeywordCouponDao.Insert's object initializer.
        /// </summary>
        public TableKeywordCoupon() {}
        /// <summary>
        /// Sixteen parameters, assigned field by field in declaration order.
        /// </summary>
        public TableKeywordCoupon(ulong no, string keyword, int reward1, int count1, int reward2, int count2, int reward3, int count3, int reward4, int count4,
            int reward5, int count5, DateTime creationDatetime, DateTime expirationDate, string reasonText, string disposer) {
            this.no = no;
            this.keyword = keyword;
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
            this.creationDatetime = creationDatetime;
            this.expirationDate = expirationDate;
            this.reasonText = reasonText;
            this.disposer = disposer;
        }
    }
}
