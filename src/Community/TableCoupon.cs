/*
 * Maps table_coupon: a serial number, five reward and count slots, and an expiration date.
 * coupon_log and table_coupon_temp reuse the serial_number column name and string type.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;
using System;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    [Table("table_coupon")]
    public sealed class TableCoupon
    {
        /// <summary>
        /// A string, so it is null after the parameterless constructor until it is set.
        /// </summary>
        [Column("serial_number")]
        public string serialNumber;
        /// <summary>
        /// Same five interleaved reward and count slots as connect_event. All ten are int, so the
        /// constructor cannot catch arguments passed in the wrong order.
        /// </summary>
        [Column("reward_1")]
        public int reward1;
        [Column("count_1")]
        public int count1;
        [Column("reward_2")]
        public int reward2;
        [Column("count_2")]
        public int count2;
        [Column("reward_3")]
        public int reward3;
        [Column("count_3")]
        public int count3;
        [Column("reward_4")]
        public int reward4;
        [Column("count_4")]
        public int count4;
        [Column("reward_5")]
        public int reward5;
        [Column("count_5")]
        public int count5;
        /// <summary>
        /// Left at DateTime.MinValue if an instance is built with the parameterless constructor and
        /// this field is never set.
        /// </summary>
        [Column("expiration_date")]
        public DateTime expirationDate;

        public TableCoupon()
        {
        }

        public TableCoupon(string serialNumber, int reward1, int count1, int reward2, int count2, int reward3, int count3, int reward4, int count4, int reward5, int count5, DateTime expirationDate)
        {
            this.serialNumber = serialNumber;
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
            this.expirationDate = expirationDate;
        }
    }
}
