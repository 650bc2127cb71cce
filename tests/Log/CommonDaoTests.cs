/*
 * Tests the protocol log DAO: two entries are written one minute apart, then read back both as raw
 * column text and through the time-ranged Select.
 */
using System.Linq;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Log
{
    public class CommonDaoTests
    {
        [Fact]
        public void ProtocolLogsAreWrittenAndRead()
        {
            var common = TestDatabase.Dao.Log.commonDao;
            var user = TestDatabase.NewId();
            common.Insert(LogRows.Time, user, 11, 30, 1, (eProtocolCode)501, "request-a", 0, "response-a");
            common.Insert(LogRows.Time.AddMinutes(1), user, 12, 31, 2, (eProtocolCode)502, "request-b", 9, "response-b");

            // log_time, user_id, character_id, character_level, type, protocol_code, content, error_code, response
            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|1|501|request-a|0|response-a", $"2026-05-01 10:01:00|{user}|12|31|2|502|request-b|9|response-b" },
                LogRows.Of("table_common", user));
            // Select filters by user, and its rows are compared without userId; both entries fall
            // inside LogRows.From to LogRows.To.
            Assert.Equal(new[] { "2026-05-01 10:00:00|11|30|1|501|request-a|0|response-a", "2026-05-01 10:01:00|12|31|2|502|request-b|9|response-b" },
                common.Select(LogRows.From, LogRows.To, user).OrderBy(row => row.logNo)
                    .Select(row => LogRows.Fields(row, "logTime", "characterId", "characterLevel", "type", "protocolCode", "content", "errorCode", "response")));
        }
    }
}
