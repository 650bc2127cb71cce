/*
 * Manages coupon rows in eod_community.table_coupon and a staging table, table_coupon_temp,
 * through the shared CommunityDao.dbConnector. Single coupons are looked up and deleted by serial
 * number, and groups are counted and deleted by serial-number prefix. A batch of new serial
 * numbers can be loaded into the temp table with TruncateTemp then InsertTemp, checked against
 * existing coupons with IsSameCoupons, and written with Insert. Every coupon in one Insert batch
 * shares the same five reward/count pairs and expiry.
 */
using System.Collections.Generic;


namespace PelveBex.EvilOfDarkness.Database.Community
{
    public sealed class DaoTableCoupon
    {
        /// <summary>
        /// Doubles backslashes and single quotes so a value stays inside a quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil; null stays null, and an interpolated string renders a null as
        /// empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Matches one row on serial_number; selectBy lists only the reward, count and expiration
        /// columns.
        /// </summary>
        public TableCoupon Select(string serialNumber)
        {
            var key = new { serialNumber = serialNumber };
            var selectBy = new[]
            {
                nameof(TableCoupon.reward1),
                nameof(TableCoupon.count1),
                nameof(TableCoupon.reward2),
                nameof(TableCoupon.count2),
                nameof(TableCoupon.reward3),
                nameof(TableCoupon.count3),
                nameof(TableCoupon.reward4),
                nameof(TableCoupon.count4),
                nameof(TableCoupon.reward5),
                nameof(TableCoupon.count5),
                nameof(TableCoupon.expirationDate),
            };

            return CommunityDao.dbConnector.SingleSelect<TableCoupon>(key, selectBy);
        }

        public int Count(string groupCode)
        {
            // Prefix match: groupCode "AB" yields LIKE 'AB%'. EscapeSql leaves % and _ as they
            // are, so those characters keep their wildcard meaning in the pattern, and a null
            // groupCode gives LIKE '%'.
            var whereSql = $"WHERE serial_number LIKE '{EscapeSql(groupCode)}%';";
            var result = CommunityDao.dbConnector.SelectCount<TableCoupon>(whereSql);

            return (int)result;
        }

        public void DeleteAll(string groupCode)
        {
            var whereSql = $"WHERE `serial_number` LIKE '{EscapeSql(groupCode)}%';";
            CommunityDao.dbConnector.Delete<TableCoupon>(whereSql: whereSql);
        }

        public void Delete(string serialNumber)
        {
            var whereKey = new { serialNumber = serialNumber };
            CommunityDao.dbConnector.Delete<TableCoupon>(whereKey: whereKey);
        }

        public void TruncateTemp()
        {
            var sql = "TRUNCATE TABLE `eod_community`.`table_coupon_temp`;";
            CommunityDao.dbConnector.Execute(sql);
        }

        public void Insert(IList<string> couponNumbers,
                            int reward1, int count1,
                            int reward2, int count2,
                            int reward3, int count3,
                            int reward4, int count4,
                            int reward5, int count5,
                            System.DateTime expirationDate)
        {
            IList<TableCoupon> tables = new List<TableCoupon>(0);
            // One row per entry of couponNumbers, all with the same rewards, counts and expiry; an
            // empty list reaches dbConnector.Insert as an empty list.
            foreach (var number in couponNumbers)
            {
                var data = new TableCoupon
                {
                    serialNumber = number,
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
                    expirationDate = expirationDate
                };

                tables.Add(data);
            }

            CommunityDao.dbConnector.Insert(tables);
        }

        public void InsertTemp(IList<string> couponNumbers)
        {
            IList<TableCouponTemp> tables = new List<TableCouponTemp>(0);
            foreach (var number in couponNumbers)
            {
                var data = new TableCouponTemp
                {
                    serialNumber = number,
                };

                tables.Add(data);
            }

            CommunityDao.dbConnector.Insert(tables);
        }

        /// <summary>
        /// Counts serial numbers present in both table_coupon and table_coupon_temp, and the COUNT
        /// is read back through ExecuteScalar&lt;bool&gt;. Rows left in the temp table by an
        /// earlier InsertTemp take part unless TruncateTemp ran first.
        /// </summary>
        public bool IsSameCoupons()
        {
            string sql = "SELECT COUNT(1)" +
                        "   FROM `eod_community`.`table_coupon` AS t1" +
                        "  INNER JOIN `eod_community`.`table_coupon_temp` AS t2" +
                        "     ON t1.`serial_number` = t2.`serial_number`;";

            return CommunityDao.dbConnector.ExecuteScalar<bool>(sql);
        }
    }
}
