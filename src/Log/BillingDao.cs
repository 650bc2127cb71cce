/*
 * Writes, updates and reads billing log rows through the shared LogConnector.dbConnector. Insert
 * stores an order with logNo passed as 0. The two Update overloads rewrite only the state column,
 * matching rows either by user and order number or by log number. Select and IsExist build raw
 * WHERE text in which string inputs pass through LogConnector.Escape and numeric ids are written
 * as unquoted digits.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    /// <summary>
    /// 과금 정보
    /// </summary>
    public sealed class BillingDao
    {
        /// <summary>
        /// 주문 생성
        /// </summary>
        public void Insert(System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, eMarketType marketType,
            string packageName, string orderNumber, string billingId, string productId, string purchaseToken, int productCode, eBillingState state)
        {
            // The enums are narrowed for storage: marketType to int and state to sbyte. Under the
            // default unchecked context, a state value outside -128 to 127 would wrap.
            TableBilling dbData = new TableBilling(0, logTime, userId, characterId, characterLevel, (int)marketType, packageName, orderNumber, billingId, productId, purchaseToken, productCode, (sbyte)state);
            LogConnector.dbConnector.Insert(dbData);
        }

        /// <summary>
        /// 상태 수정
        /// </summary>
        public void Update(ulong userId, string orderNumber, eBillingState state)
        {
            TableBilling dbData = new TableBilling();
            dbData.state = (sbyte)state;

            // The member names userId and orderNumber become the match keys. The one-entry column
            // list limits the write to state, so dbData's other default fields are left out.
            object by = new { userId, orderNumber };
            string[] column = { "state" };
            LogConnector.dbConnector.Update(dbData, by, column);
        }

        public void Update(ulong logNo, eBillingState state)
        {
            TableBilling dbData = new TableBilling();
            dbData.state = (sbyte)state;

            // This matches a single row by its log number. As in the overload above, the column
            // list keeps the other defaults from being written.
            object by = new { logNo };
            LogConnector.dbConnector.Update(dbData, by, new string[] { "state" });
        }

        /// <summary>
        /// 조회
        /// </summary>
        public System.Collections.Generic.IList<TableBilling> Select(string startDatetime, string endDatetime, ulong userId, bool withNolock = false)
        {
            // BETWEEN is inclusive at both ends, so rows logged exactly at either bound are
            // returned. This raw text uses column names such as `log_time` and `user_id`, while
            // the list below uses field names.
            string condition = string.Format($" WHERE (`log_time` BETWEEN '{LogConnector.Escape(startDatetime)}' AND '{LogConnector.Escape(endDatetime)}') AND `user_id` = {userId}");
            // userId and purchaseToken are not requested; userId is already fixed by the filter.
            string[] columnList = { "logNo", "logTime", "characterId", "characterLevel", "marketType", "packageName", "orderNumber", "billingId", "productId", "productCode", "state" };

            return LogConnector.dbConnector.Select<TableBilling>(condition, columnList, withNolock);
        }

        /// <summary>
        /// 주문 번호에 해당하는 로그가 있는지 확인한다.
        /// </summary>
        public bool IsExist(ulong userId, string orderNumber, bool withNolock = false)
        {
            // Only orderNumber is escaped and quoted; userId is a ulong written as plain digits.
            // For example, the order number ab'c becomes 'ab''c'.
            string condition = string.Format(" WHERE `user_id` = {0} AND `order_number` = '{1}'", userId, LogConnector.Escape(orderNumber));

            return LogConnector.dbConnector.SelectExist<TableBilling>(condition, withNolock);
        }
    }
}
