using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Log
{
    /// <summary>
    /// Reads log rows straight from eod_log, to see that each argument reached its own column.
    /// </summary>
    internal static class LogRows
    {
        public static readonly DateTime Time = new DateTime(2026, 5, 1, 10, 0, 0);
        public const string From = "2026-04-30 00:00:00", To = "2026-05-02 00:00:00";

        /// <summary>
        /// A user's rows in a table, oldest first: every column but log_no, in table order, joined by '|'.
        /// </summary>
        public static List<string> Of(string table, ulong userId)
        {
            return TestDatabase.Connector("eod_log")
                .Query<object>($"SELECT * FROM `{table}` WHERE `user_id` = {userId} ORDER BY `log_no`")
                .Select(row => string.Join("|", ((IDictionary<string, object>)row).Where(c => c.Key != "log_no").Select(c => Text(c.Value))))
                .ToList();
        }

        /// <summary>
        /// The named fields of a row that a DAO read, joined by '|'.
        /// </summary>
        public static string Fields(object row, params string[] names)
        {
            return string.Join("|", names.Select(name => Text(row.GetType().GetField(name).GetValue(row))));
        }

        /// <summary>
        /// Writes two rows of an amount log (gold and the like) for two characters of one user, checks
        /// the table's columns, then that the DAO's read finds the second character's row.
        /// </summary>
        public static void CheckAmountLog(string table, Action<DateTime, ulong, ulong, int, int, int, int, byte, byte> insert,
            Func<ulong, ulong, IEnumerable<object>> select)
        {
            var user = TestDatabase.NewId();
            insert(Time, user, 11, 30, 101, 50, 150, 1, 2);
            insert(Time.AddMinutes(1), user, 12, 31, 102, -20, 130, 3, 4);

            // log_time, user_id, character_id, character_level, general_type_code, amount, after_amount, get_route, consume_route
            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|101|50|150|1|2", $"2026-05-01 10:01:00|{user}|12|31|102|-20|130|3|4" }, Of(table, user));
            Assert.Equal("2026-05-01 10:01:00|12|31|-20|130|3|4",
                Fields(select(user, 12).Single(), "logTime", "characterId", "characterLevel", "amount", "afterAmount", "getRoute", "consumeRoute"));
        }

        private static string Text(object value)
        {
            return value is DateTime time ? time.ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
