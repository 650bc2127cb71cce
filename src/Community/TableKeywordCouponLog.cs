/*
 * Maps table_keyword_coupon_log: a keyword, the user id and the time of use.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;
using System;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    [Table("table_keyword_coupon_log")]
    public sealed class TableKeywordCouponLog
    {
        /// <summary>
        /// Unlike coupon_log, this table has no group or serial number column. The keyword alone
        /// names the coupon.
        /// </summary>
        [Column("keyword")]
        public string keyword;
        [Column("user_id")]
        public ulong userId;
        [Column("used_datetime")]
        public DateTime usedDatetime;

        public TableKeywordCouponLog()
        {
        }

        public TableKeywordCouponLog(string keyword, ulong userId, DateTime usedDatetime)
        {
            this.keyword = keyword;
            this.userId = userId;
            this.usedDatetime = usedDatetime;
        }
    }
}
