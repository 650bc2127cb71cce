/*
 * Lists, creates and deletes rows of tool.coupon. Each coupon has a group string, a count, five
 * reward and count pairs, creation and expiration times, a reason and the person who entered it.
 * All access goes through ToolConnector.dbConnector.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;


namespace PelveBex.EvilOfDarkness.Database.Tool 
{
    public sealed class CouponDao
    {
        /// <summary>
        /// Seventeen names, one for each TableCoupon field. count and count1 through count5 are
        /// separate fields.
        /// </summary>
        public IList<TableCoupon> Select() =>
            ToolConnector.dbConnector.Select<TableCoupon>(new string[] { 
                "no", "couponGroup", "count", "reward1", "count1", "reward2", "count2", "reward3", "count3", 
                "reward4", "count4", "reward5", "count5", "creationDatetime", "expirationDate", "reasonText", "disposer" 
            });

        /// <summary>
        /// creationDatetime is taken from the local clock with DateTime.Now, while expirationDate
        /// comes from the caller. no is never assigned, and the ulong returned by the connector is
        /// passed back.
        /// </summary>
        public ulong Insert(string couponGroup, int count, int reward1, int count1, int reward2, int count2, int reward3, int count3, int reward4, int count4,
            int reward5, int count5, DateTime expirationDate, string reasonText, string disposer) =>
            ToolConnector.dbConnector.Insert(new TableCoupon {
                couponGroup = couponGroup,
                count = count,
                reward1 = reward1,
                count1 = count1,
                reward2 = reward2,
                count2 = count2,
                reward3 = reward3,
                count3 = count3,
                reward4 = reward4,
                count4 = count4,
                reward5 = reward5,
                count5 = count5,
                creationDatetime = DateTime.Now,
                expirationDate = expirationDate,
                reasonText = reasonText,
                disposer = disposer,
            });

        /// <summary>
        /// Deletes by no alone. The model argument is null.
        /// </summary>
        public void Delete(ulong no) =>
            ToolConnector.dbConnector.Delete<TableCoupon>(null, new { no });
    }
}
