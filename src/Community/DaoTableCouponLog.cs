/*
 * Records which serial number a user redeemed within a coupon group and reads it back by the
 * couponGroup and userId pair.
 */
using System;


namespace PelveBex.EvilOfDarkness.Database.Community
{
    public sealed class DaoTableCouponLog
    {
        /// <summary>
        /// Matches on couponGroup and userId together; selectBy lists only serialNumber.
        /// </summary>
        public TableCouponLog Select(string couponGroup, ulong userId)
        {
            var key = new { couponGroup = couponGroup, userId = userId };
            var selectBy = new[]
            {
                nameof(TableCouponLog.serialNumber),
            };

            return CommunityDao.dbConnector.SingleSelect<TableCouponLog>(key, selectBy);
        }

        public void Insert(string couponGroup, ulong userId, string serialNumber, DateTime usedDatetime)
        {
            var data = new TableCouponLog
            {
                couponGroup = couponGroup,
                userId = userId,
                serialNumber = serialNumber,
                usedDatetime = usedDatetime,
            };

            CommunityDao.dbConnector.Insert(data);
        }
    }
}
