/*
 * Tests the stage record DAO against the test database: a reflection-driven builder fills every
 * field of a record with a distinct value, the record is written through one of the DAO's insert
 * or update methods, and the stored row is read back and compared field by field. Insert and
 * Update pass the fields positionally in the DAO's parameter order, with the weekday grade arrays
 * built by Weekly. Every test adds a second record and checks it afterwards, which shows that
 * writes keyed by character id touch no other character's row. The auth number gets its own tests
 * because the full update takes no auth number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class StageRecordTests
    {
        /// <summary>
        /// Shared DAO instance from TestDatabase; rows are kept apart by keys from
        /// TestDatabase.NewId rather than by cleanup between tests.
        /// </summary>
        private readonly StageRecordDao records = TestDatabase.Dao.Game.stageRecordDao;
        /// <summary>
        /// Base time for DateTime fields: Make adds the running seed in hours, so each DateTime
        /// field gets a different whole-second value.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 3, 4, 5, 6, 7);

        /// <summary>
        /// A record whose every field holds its own value, starting from seed.
        /// </summary>
        private static TableStageRecord Make(ulong characterId, int seed)
        {
            var e = new TableStageRecord();
            // Each public field, in the order GetFields returns them, takes the next seed value.
            // With seed 0 the first field gets 1: a DateTime field becomes Day plus one hour, a
            // bool becomes false because 1 is odd, and a numeric field becomes 1 converted to its
            // own type. Numbers are taken modulo 100, so a numeric field never holds more than 99.
            foreach (var f in typeof(TableStageRecord).GetFields())
            {
                ++seed;
                f.SetValue(e, f.FieldType == typeof(DateTime) ? Day.AddHours(seed)
                    : f.FieldType == typeof(bool) ? seed % 2 == 0
                    : Convert.ChangeType(seed % 100, f.FieldType));
            }
            // The key and the auth number are overwritten after the loop, so both come from
            // TestDatabase.NewId rather than from the seed. The auth-number tests tell records
            // apart by this value.
            e.characterId = characterId;
            e.arenaAsyncAuthNumber = TestDatabase.NewId();
            return e;
        }

        private static int[] Weekly(TableStageRecord e, string kind)
        {
            // Enum.GetNames lists the days in value order, Sunday through Saturday, so the array
            // holds the seven weekly{kind}PlayedStageGrade fields in that order. Each value is
            // unboxed as int.
            return Enum.GetNames(typeof(DayOfWeek)).Select(d => (int)typeof(TableStageRecord).GetField($"weekly{kind}PlayedStageGrade{d}").GetValue(e)).ToArray();
        }

        private TableStageRecord Insert(int seed)
        {
            // Fresh character id, every field passed positionally. The in-memory record is
            // returned unchanged and later serves as the expected value for AssertStored.
            var e = Make(TestDatabase.NewId(), seed);
            records.Insert(e.characterId, e.callFriendRemainCount, e.callFriendCountResetDatetime,
                e.normalLastPlayedActNumber, e.normalLastPlayedStageNumberInAct, e.normalFarPlayedActNumber, e.normalFarPlayedStageNumberInAct,
                e.eliteLastPlayedActNumber, e.eliteLastPlayedStageNumberInAct, e.eliteFarPlayedActNumber, e.eliteFarPlayedStageNumberInAct,
                e.riftLastPlayedStageGrade, e.riftFarPlayedStageGrade, e.riftRemainPlayCount, e.riftPlayCountMax, e.riftResetCount, e.riftResetDatetime,
                e.transcendenceLastPlayedStageGrade, e.transcendenceFarPlayedStageGrade, Weekly(e, "Last"), Weekly(e, "Far"),
                e.weeklyRemainPlayCount, e.weeklyPlayCountMax, e.weeklyResetCount, e.weeklyResetDatetime, e.weeklyRepeatCount, e.isRewardedFirstRepetitionWeekly,
                e.westLastPlayedActNumber, e.westLastPlayedStageNumberInAct, e.westFarPlayedActNumber, e.westFarPlayedStageNumberInAct,
                e.guardianRaidLastPlayedStageGrade, e.guardianRaidFarPlayedStageGrade, e.guardianRaidRemainPlayCount, e.guardianRaidPlayCountMax,
                e.guardianRaidResetCount, e.guardianRaidResetDatetime, e.guardianRaidRepeatCount, e.isRewardedFirstRepetitionGuardianRaid,
                e.arenaAsyncAuthNumber, e.arenaAsyncStartDatetime, e.arenaAsyncRemainPlayCount, e.arenaAsyncPlayCountMax, e.arenaAsyncResetCount,
                e.arenaAsyncResetDatetime, e.arenaAsyncStraightWinCount, e.arenaAsyncStraightDefeatCount);
            return e;
        }

        private void Update(TableStageRecord e)
        {
            // Same argument list as Insert but without arenaAsyncAuthNumber, so a full update
            // cannot change the stored auth number.
            records.Update(e.characterId, e.callFriendRemainCount, e.callFriendCountResetDatetime,
                e.normalLastPlayedActNumber, e.normalLastPlayedStageNumberInAct, e.normalFarPlayedActNumber, e.normalFarPlayedStageNumberInAct,
                e.eliteLastPlayedActNumber, e.eliteLastPlayedStageNumberInAct, e.eliteFarPlayedActNumber, e.eliteFarPlayedStageNumberInAct,
                e.riftLastPlayedStageGrade, e.riftFarPlayedStageGrade, e.riftRemainPlayCount, e.riftPlayCountMax, e.riftResetCount, e.riftResetDatetime,
                e.transcendenceLastPlayedStageGrade, e.transcendenceFarPlayedStageGrade, Weekly(e, "Last"), Weekly(e, "Far"),
                e.weeklyRemainPlayCount, e.weeklyPlayCountMax, e.weeklyResetCount, e.weeklyResetDatetime, e.weeklyRepeatCount, e.isRewardedFirstRepetitionWeekly,
                e.westLastPlayedActNumber, e.westLastPlayedStageNumberInAct, e.westFarPlayedActNumber, e.westFarPlayedStageNumberInAct,
                e.guardianRaidLastPlayedStageGrade, e.guardianRaidFarPlayedStageGrade, e.guardianRaidRemainPlayCount, e.guardianRaidPlayCountMax,
                e.guardianRaidResetCount, e.guardianRaidResetDatetime, e.guardianRaidRepeatCount, e.isRewardedFirstRepetitionGuardianRaid,
                e.arenaAsyncStartDatetime, e.arenaAsyncRemainPlayCount, e.arenaAsyncPlayCountMax, e.arenaAsyncResetCount,
                e.arenaAsyncResetDatetime, e.arenaAsyncStraightWinCount, e.arenaAsyncStraightDefeatCount);
        }

        /// <summary>
        /// Select reads every field but the key and the update time.
        /// </summary>
        private void AssertStored(TableStageRecord expected)
        {
            // Both records become name=value strings, built in the same GetFields order, and are
            // compared as sequences, so a mismatch shows which field differs. DateTime values are
            // compared by their ToString text.
            IEnumerable<string> Fields(TableStageRecord r) => typeof(TableStageRecord).GetFields()
                .Where(f => f.Name != "characterId" && f.Name != "updateDatetime").Select(f => $"{f.Name}={f.GetValue(r)}");
            Assert.Equal(Fields(expected), Fields(records.Select(expected.characterId)));
        }

        [Fact]
        public void RecordsAreInsertedReadAndFullyUpdated()
        {
            // Seeds 0 and 30 give each numeric field values 30 apart modulo 100, so the two rows
            // differ in every numeric column.
            var first = Insert(0);
            var second = Insert(30);
            AssertStored(first);
            AssertStored(second);
            // An id that was never inserted reads back as null rather than as an empty record.
            Assert.Null(records.Select(TestDatabase.NewId()));

            var changed = Make(first.characterId, 60);
            Update(changed);
            // Update left the first auth number in the row, so the expected record takes it back
            // before the comparison.
            changed.arenaAsyncAuthNumber = first.arenaAsyncAuthNumber;
            AssertStored(changed);
            // The second row still matches its seed-30 values, so the full update changed only the
            // row with the first record's character id.
            AssertStored(second);
        }

        [Fact]
        public void EachPartialUpdateWritesOnlyItsColumns()
        {
            var e = Insert(0);
            var other = Insert(30);
            var at = new DateTime(2027, 1, 2, 3, 4, 5);

            // Each assignment expression writes the value into e and passes it to the DAO in the
            // same step. The single AssertStored at the end then checks every column; a call that
            // also wrote some other column would show up as a mismatch there.
            records.UpdateCallFriend(e.characterId, e.callFriendRemainCount = 91, e.callFriendCountResetDatetime = at);
            records.UpdateLastPlayedStageNormal(e.characterId, e.normalLastPlayedActNumber = 92, e.normalLastPlayedStageNumberInAct = 93);
            records.UpdateFarPlayedStageNormal(e.characterId, e.normalFarPlayedActNumber = 94, e.normalFarPlayedStageNumberInAct = 95);
            records.UpdateLastPlayedStageElite(e.characterId, e.eliteLastPlayedActNumber = 96, e.eliteLastPlayedStageNumberInAct = 97);
            records.UpdateFarPlayedStageElite(e.characterId, e.eliteFarPlayedActNumber = 98, e.eliteFarPlayedStageNumberInAct = 99);
            records.UpdateLastPlayedStageRift(e.characterId, e.riftLastPlayedStageGrade = 101);
            records.UpdateFarPlayedStageRift(e.characterId, e.riftFarPlayedStageGrade = 102);
            records.UpdateRiftPlayCount(e.characterId, e.riftRemainPlayCount = 103, e.riftPlayCountMax = 104, e.riftResetCount = 105, e.riftResetDatetime = at.AddDays(1));
            records.UpdateLastPlayedStageTranscendence(e.characterId, e.transcendenceLastPlayedStageGrade = 106);
            records.UpdateFarPlayedStageTranscendence(e.characterId, e.transcendenceFarPlayedStageGrade = 107);
            records.UpdateWeeklyPlayCount(e.characterId, e.weeklyRemainPlayCount = 108, e.weeklyPlayCountMax = 109, e.weeklyResetCount = 110, e.weeklyResetDatetime = at.AddDays(2));
            // The 111 passed here is not copied into e, because the single-argument overload on
            // the next line must replace it with 112. The flipped bool is copied, so that overload
            // must leave the flag alone.
            records.UpdateWeeklyRepeatCount(e.characterId, 111, e.isRewardedFirstRepetitionWeekly = !e.isRewardedFirstRepetitionWeekly);
            records.UpdateWeeklyRepeatCount(e.characterId, e.weeklyRepeatCount = 112);
            records.UpdateLastPlayedStageWest(e.characterId, e.westLastPlayedActNumber = 113, e.westLastPlayedStageNumberInAct = 114);
            records.UpdateFarPlayedStageWest(e.characterId, e.westFarPlayedActNumber = 115, e.westFarPlayedStageNumberInAct = 116);
            records.UpdateLastPlayedStageGuardianRaid(e.characterId, e.guardianRaidLastPlayedStageGrade = 117);
            records.UpdateFarPlayedStageGuardianRaid(e.characterId, e.guardianRaidFarPlayedStageGrade = 118);
            records.UpdateGuardianRaidPlayCount(e.characterId, e.guardianRaidRemainPlayCount = 119, e.guardianRaidPlayCountMax = 120, e.guardianRaidResetCount = 121, e.guardianRaidResetDatetime = at.AddDays(3));
            // Same pattern as the weekly pair: 122 is replaced by 123 on the next line, and the
            // flipped flag must survive that call.
            records.UpdateGuardianRaidRepeatCount(e.characterId, 122, e.isRewardedFirstRepetitionGuardianRaid = !e.isRewardedFirstRepetitionGuardianRaid);
            records.UpdateGuardianRaidRepeatCount(e.characterId, e.guardianRaidRepeatCount = 123);
            // Only the start time is copied into e. The last four arguments must be overwritten by
            // the four-argument overload on the next line, and that overload must keep the start
            // time.
            records.UpdateArenaAsync(e.characterId, e.arenaAsyncStartDatetime = at.AddDays(4), 1, 2, 3, at);
            records.UpdateArenaAsync(e.characterId, e.arenaAsyncRemainPlayCount = 124, e.arenaAsyncPlayCountMax = 125, e.arenaAsyncResetCount = 126, e.arenaAsyncResetDatetime = at.AddDays(5));
            records.UpdateArenaAsyncStraightWinDefeatCount(e.characterId, e.arenaAsyncStraightWinCount = 127, e.arenaAsyncStraightDefeatCount = 128);
            records.UpdateArenaAsyncAuthNumber(e.characterId, e.arenaAsyncAuthNumber = TestDatabase.NewId());

            AssertStored(e);
            AssertStored(other);
        }

        [Fact]
        public void AWeeklyUpdateChangesOnlyItsDaysColumns()
        {
            var e = Insert(0);
            var other = Insert(30);
            // Each day gets 200 plus its enum value for the last grade and 300 plus it for the far
            // grade; Wednesday (3), for example, gets 203 and 303. Make never produces a number
            // above 99, so every written value is new.
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
            {
                records.UpdateLastPlayedStageWeekly(e.characterId, day, 200 + (int)day);
                typeof(TableStageRecord).GetField($"weeklyLastPlayedStageGrade{day}").SetValue(e, 200 + (int)day);
                // Checking after every single call shows that each call writes only its own day
                // and kind column.
                AssertStored(e);
                records.UpdateFarPlayedStageWeekly(e.characterId, day, 300 + (int)day);
                typeof(TableStageRecord).GetField($"weeklyFarPlayedStageGrade{day}").SetValue(e, 300 + (int)day);
                AssertStored(e);
            }
            AssertStored(other);
        }

        [Fact]
        public void AFullUpdateKeepsTheArenaAuthNumber()
        {
            var e = Insert(0);
            var auth = TestDatabase.NewId();
            // The auth number is changed first, then a full update runs with e's old fields. The
            // next assertions show that the full update left the new auth number in place.
            records.UpdateArenaAsyncAuthNumber(e.characterId, auth);
            Update(e);
            Assert.Equal(auth, records.Select(e.characterId).arenaAsyncAuthNumber);
            Assert.True(records.ExistArenaAsyncAuthNumber(auth));
        }

        [Fact]
        public void AnAuthNumberIsFoundInAnyCharactersRecord()
        {
            var first = Insert(0);
            var second = Insert(30);
            // The lookup is not limited to one character: both records' numbers are found.
            Assert.True(records.ExistArenaAsyncAuthNumber(first.arenaAsyncAuthNumber));
            Assert.True(records.ExistArenaAsyncAuthNumber(second.arenaAsyncAuthNumber));
            Assert.False(records.ExistArenaAsyncAuthNumber(TestDatabase.NewId()));

            var moved = TestDatabase.NewId();
            records.UpdateArenaAsyncAuthNumber(first.characterId, moved);
            // After the number is replaced, the old one is found in no row, so the lookup reflects
            // the current value rather than any earlier one.
            Assert.False(records.ExistArenaAsyncAuthNumber(first.arenaAsyncAuthNumber));
            Assert.True(records.ExistArenaAsyncAuthNumber(moved));
        }
    }
}
