/*
 * Checks every stage log writer by writing two rows for one fresh user and comparing the table's
 * text rows from LogRows.Of with the expected ones. Within a row, every argument has a different
 * value, so a column written from the wrong argument changes the text. The five plain stage tables
 * share one signature and go through one loop. Transcendence and guild war are expected in one
 * table, and guardian raid, async arena, occupation war and their reward writers each get their
 * own check. Both rows carry LogRows.Time, so their order comes from log_no alone.
 */
using System;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Log
{
    public class StageLogTests
    {
        private readonly Database.Log.LogDao log = TestDatabase.Dao.Log;

        [Fact]
        public void StageLogsStoreTheirArguments()
        {
            var user = TestDatabase.NewId();
            // All five writers take time, user, character, level, type code, clear flag, play time
            // and star point, so one tuple array covers them.
            var stages = new (string Table, Action<DateTime, ulong, ulong, int, int, bool, int, byte> Insert)[]
            {
                ("table_stage_normal", log.stageNormalDao.Insert),
                ("table_stage_elite", log.stageEliteDao.Insert),
                ("table_stage_west", log.stageWestDao.Insert),
                ("table_stage_rift", log.stageRiftDao.Insert),
                ("table_stage_weekly", log.stageWeeklyDao.Insert),
            };
            foreach (var (table, insert) in stages)
            {
                // Row one uses 11, 30, 101, 95, 3 and row two 12, 31, 102, 96, 1, so each column's
                // two values differ as well.
                insert(LogRows.Time, user, 11, 30, 101, true, 95, 3);
                insert(LogRows.Time, user, 12, 31, 102, false, 96, 1);
                // log_time, user_id, character_id, character_level, general_type_code, is_clear, play_time, star_point
                Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|101|True|95|3", $"2026-05-01 10:00:00|{user}|12|31|102|False|96|1" }, LogRows.Of(table, user));
            }

            // Guild war rows go to the transcendence table, as its writer says.
            log.stageTranscendenceDao.Insert(LogRows.Time, user, 11, 30, 101, true, 95, 3, 7, 8);
            // The second row written here is read back from table_stage_transcendence, after the
            // first row because its log_no is higher.
            log.stageGuildWarDao.Insert(LogRows.Time, user, 12, 31, 102, false, 96, 1, 9, 10);
            // ..., is_clear, play_time, star_point, single_ranking, party_ranking
            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|101|True|95|3|7|8", $"2026-05-01 10:00:00|{user}|12|31|102|False|96|1|9|10" },
                LogRows.Of("table_stage_transcendence", user));

            // Guardian raid rows stop at play_time, with no star point or rankings.
            log.stageGuardianRaidDao.Insert(LogRows.Time, user, 11, 30, 101, true, 95);
            log.stageGuardianRaidDao.Insert(LogRows.Time, user, 12, 31, 102, false, 96);
            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|101|True|95", $"2026-05-01 10:00:00|{user}|12|31|102|False|96" },
                LogRows.Of("table_stage_guardian_raid", user));

            // Here rank and rank grade (5, 1500) come before the type code 101, in the arguments
            // and in the table alike. The casts (eResult)1 and (eResult)(-1) are expected back as
            // 1 and -1, so battle_result must keep negative values.
            log.stageArenaAsyncDao.Insert(LogRows.Time, user, 11, 30, 5, 1500, 101, 701, 711, 40, 6, 1600, true, 120, (eResult)1);
            log.stageArenaAsyncDao.Insert(LogRows.Time, user, 12, 31, 7, 1400, 102, 702, 712, 41, 8, 1300, false, 121, (eResult)(-1));
            // ..., character_level, rank, rank_grade, general_type_code, enemy_user_id, enemy_character_id, enemy_character_level,
            // enemy_rank, enemy_rank_grade, is_clear, play_seconds, battle_result
            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|5|1500|101|701|711|40|6|1600|True|120|1", $"2026-05-01 10:00:00|{user}|12|31|7|1400|102|702|712|41|8|1300|False|121|-1" },
                LogRows.Of("table_stage_arena_async", user));

            // The reward row keeps the same rank, grade, type code order and ends with
            // is_rewarded.
            log.stageArenaAsyncRewardDao.Insert(LogRows.Time, user, 11, 30, 5, 2, 101, true);
            log.stageArenaAsyncRewardDao.Insert(LogRows.Time, user, 12, 31, 6, 3, 102, false);
            // ..., character_level, rank, rank_grade, general_type_code, is_rewarded
            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|5|2|101|True", $"2026-05-01 10:00:00|{user}|12|31|6|3|102|False" },
                LogRows.Of("table_stage_arena_async_reward", user));

            // In the arguments the type code 101 comes before rank 5 and grade 2, but the table
            // holds rank_grade before general_type_code, so the expected text reads 5|2|101. The
            // mode enum is expected as its number, here 1.
            log.stageOccupationWarDao.Insert(LogRows.Time, user, 11, 30, 101, 5, 2, (eOccupationWarMode)1, true, (eResult)1, 1, 2, 3);
            log.stageOccupationWarDao.Insert(LogRows.Time, user, 12, 31, 102, 6, 3, (eOccupationWarMode)2, false, (eResult)(-1), 4, 5, 6);
            // ..., character_level, rank, rank_grade, general_type_code, stage_mode, is_clear, battle_result,
            // rank_in_party_by_damage, rank_in_party_by_kill, rank_in_party_by_occupation
            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|5|2|101|1|True|1|1|2|3", $"2026-05-01 10:00:00|{user}|12|31|6|3|102|2|False|-1|4|5|6" },
                LogRows.Of("table_stage_occupation_war", user));

            // Same reordering as the row above: the arguments 101, 5, 2 are expected as 5|2|101,
            // then the mode and is_rewarded.
            log.stageOccupationWarRewardDao.Insert(LogRows.Time, user, 11, 30, 101, 5, 2, (eOccupationWarMode)1, true);
            log.stageOccupationWarRewardDao.Insert(LogRows.Time, user, 12, 31, 102, 6, 3, (eOccupationWarMode)2, false);
            // ..., character_level, rank, rank_grade, general_type_code, stage_mode, is_rewarded
            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|5|2|101|1|True", $"2026-05-01 10:00:00|{user}|12|31|6|3|102|2|False" },
                LogRows.Of("table_stage_occupation_war_reward", user));
        }
    }
}
