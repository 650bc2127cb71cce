/*
 * Tests the billing log DAO. Orders are inserted, their state is changed either by order number or
 * by log number, and the rows are then read back, both as raw column text through LogRows and
 * through the DAO's time-ranged Select.
 */
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Log;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Log
{
    public class BillingDaoTests
    {
        private readonly BillingDao billing = TestDatabase.Dao.Log.billingDao;

        private void Order(ulong user, ulong character, string orderNumber, int state)
        {
            // Every order shares level 30, market type 2, package, product and code 77; the
            // billing id and token are derived from the order number so rows can be told apart.
            billing.Insert(LogRows.Time, user, character, 30, (eMarketType)2, "pkg", orderNumber, $"bill-{orderNumber}", "prod", $"token-{orderNumber}", 77, (eBillingState)state);
        }

        [Fact]
        public void OrdersAreRecordedChangedReadAndFound()
        {
            var user = TestDatabase.NewId();
            Order(user, 11, $"A{user}", 0);
            Order(user, 12, $"B{user}", 0);
            // log_time, user_id, character_id, character_level, market_type, package_name, order_number, billing_id, product_id,
            // purchase_token, product_code, state
            Assert.Equal($"2026-05-01 10:00:00|{user}|11|30|2|pkg|A{user}|bill-A{user}|prod|token-A{user}|77|0", LogRows.Of("table_billing", user)[0]);

            // This overload finds the row by user and order number; the one further down finds it
            // by logNo alone.
            billing.Update(user, $"A{user}", (eBillingState)1);
            // logNo follows insertion order, so A comes before B.
            var read = billing.Select(LogRows.From, LogRows.To, user).OrderBy(row => row.logNo).ToList();
            Assert.Equal(new[] { $"A{user}|1", $"B{user}|0" }, read.Select(row => LogRows.Fields(row, "orderNumber", "state")));
            Assert.Equal($"2026-05-01 10:00:00|12|30|2|pkg|bill-B{user}|prod|77",
                LogRows.Fields(read[1], "logTime", "characterId", "characterLevel", "marketType", "packageName", "billingId", "productId", "productCode"));

            billing.Update(read[1].logNo, (eBillingState)3);
            Assert.Equal(new[] { $"A{user}|1", $"B{user}|3" },
                billing.Select(LogRows.From, LogRows.To, user).OrderBy(row => row.logNo).Select(row => LogRows.Fields(row, "orderNumber", "state")));

            // IsExist matches user and order number together.
            Assert.True(billing.IsExist(user, $"B{user}"));
            Assert.False(billing.IsExist(user, $"C{user}"));
        }

        [Fact]
        public void UpdateByLogNumberKeepsTheOrdersOtherFields()
        {
            var user = TestDatabase.NewId();
            Order(user, 11, $"A{user}", 0);
            Order(user, 12, $"B{user}", 0);
            var logNo = billing.Select(LogRows.From, LogRows.To, user).Single(row => row.orderNumber == $"A{user}").logNo;

            // Only the state column of the chosen row changes; the raw dump shows every other
            // column of both rows unchanged.
            billing.Update(logNo, (eBillingState)4);

            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|2|pkg|A{user}|bill-A{user}|prod|token-A{user}|77|4",
                                 $"2026-05-01 10:00:00|{user}|12|30|2|pkg|B{user}|bill-B{user}|prod|token-B{user}|77|0" }, LogRows.Of("table_billing", user));
        }

        [Fact]
        public void IsExistIsFalseForAnotherUsersOrderNumber()
        {
            ulong owner = TestDatabase.NewId(), other = TestDatabase.NewId();
            Order(owner, 11, $"O{owner}", 0);

            Assert.True(billing.IsExist(owner, $"O{owner}"));
            // The same order number under another user id is not found.
            Assert.False(billing.IsExist(other, $"O{owner}"));
        }
    }
}
