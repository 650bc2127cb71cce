/*
 * Maps keyword_coupon. It has the same reward layout as table_coupon, but a keyword string
 * replaces the serial number. table_keyword_coupon_log reuses the keyword column name and string
 * type.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;
using System;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    [Table("keyword_coupon")]
    public sealed class TableKeywordCoupon
    {
        /// <summary>
        /// A string, so it is null after the parameterless constructor until it is set.
        /// </summary>
        [Column("keyword")]
        public string keyword;
        /// <summary>
        /// Five interleaved reward and count int slots. The constructor takes them in this order,
        /// and a swapped pair still compiles.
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
        /// DateTime.MinValue if an instance is built with the parameterless constructor and the
        /// field is never set.
        /// </summary>
        [Column("expiration_date")]
        public DateTime expirationDate;

        public TableKeywordCoupon()
        {
        }

        public TableKeywordCoupon(string keyword, int reward1, int count1, int reward2, int count2, int reward3, int count3, int reward4, int count4, int reward5, int count5, DateTime expirationDate)
        {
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
            this.expirationDate = expirationDate;
        }
    }
}
