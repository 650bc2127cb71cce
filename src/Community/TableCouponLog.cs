using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;
using System;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    /// <summary>
    /// One row for each coupon use. serial_number has the same column name as in table_coupon and
    /// table_coupon_temp.
    /// </summary>
    [Table("coupon_log")]
    public sealed class TableCouponLog
    {
        [Column("coupon_group")]
        public string couponGroup;
        [Column("user_id")]
        public ulong userId;
        [Column("serial_number")]
        public string serialNumber;
        [Column("used_datetime")]
        public DateTime usedDatetime;

        public TableCouponLog()
        {
        }

        /// <summary>
        /// couponGroup and serialNumber are both strings, so passing them in the wrong order still
        /// compiles.
        /// </summary>
        public TableCouponLog(string couponGroup, ulong userId, string serialNumber, DateTime usedDatetime)
        {
            this.couponGroup = couponGroup;
            this.userId = userId;
            this.serialNumber = serialNumber;
            this.usedDatetime = usedDatetime;
        }
    }
}
