/*
 * Maps table_coupon_temp. Its only column, serial_number, has the same name and string type as in
 * table_coupon.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    [Table("table_coupon_temp")]
    public sealed class TableCouponTemp
    {
        [Column("serial_number")]
        public string serialNumber;

        public TableCouponTemp()
        {
        }

        public TableCouponTemp(string serialNumber)
        {
            this.serialNumber = serialNumber;
        }
    }
}
