/*
 * Checks that the achievement writer and the daily, weekly and monthly mission writers each put
 * every argument into its own column. Each table gets two rows for one fresh user, and the rows
 * are read back as text through LogRows.Of. The two rows flip their boolean flags, so if a writer
 * mixed up two neighbouring bool columns the expected text would no longer match.
 */
using System;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Log
{
    public class MissionLogTests
    {
        private readonly Database.Log.LogDao log = TestDatabase.Dao.Log;

        [Fact]
        public void MissionAndAchievementLogsStoreTheirArguments()
        {
            // A fresh id keeps rows from earlier runs out of every read, since Of filters on
            // user_id.
            var user = TestDatabase.NewId();
            log.achievementDao.Insert(LogRows.Time, user, 11, 30, 101, true, false);
            log.achievementDao.Insert(LogRows.Time, user, 12, 31, 102, false, true);
            // log_time, user_id, character_id, character_level, general_type_code, is_clear, get_reward
            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|101|True|False", $"2026-05-01 10:00:00|{user}|12|31|102|False|True" },
                LogRows.Of("table_achievement", user));

            // The three mission writers share one signature, so one loop checks them all; each
            // table still holds only its own two rows for this user.
            var missions = new (string Table, Action<DateTime, ulong, ulong, int, int, bool, bool, bool> Insert)[]
            {
                ("table_daily_mission", log.dailyMissionDao.Insert),
                ("table_weekly_mission", log.weeklyMissionDao.Insert),
                ("table_monthly_mission", log.monthlyMissionDao.Insert),
            };
            foreach (var (table, insert) in missions)
            {
                insert(LogRows.Time, user, 11, 30, 101, true, false, false);
                insert(LogRows.Time, user, 12, 31, 102, false, true, true);
                // ..., general_type_code, is_clear, get_reward, is_reset
                Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|101|True|False|False", $"2026-05-01 10:00:00|{user}|12|31|102|False|True|True" },
                    LogRows.Of(table, user));
            }
        }
    }
}
