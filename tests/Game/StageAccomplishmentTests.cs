/*
 * Exercises the stage accomplishment and act record stores, with one test per kind of stage. Each
 * test inserts rows for characters a and b, applies the full update and the narrower updates to
 * a's rows, and reads them back. b's rows must stay exactly as inserted. Rows and Row turn rows
 * into text lines of chosen fields so that a whole row is checked in one assertion, and two fixed
 * dates print as "day" and "later".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class StageAccomplishmentTests
    {
        /// <summary>
        /// These two dates are shared with other test classes through internal access, and Rows
        /// recognizes exactly these two values.
        /// </summary>
        internal static readonly DateTime Day = new DateTime(2026, 3, 4, 5, 6, 7);
        internal static readonly DateTime Later = new DateTime(2027, 1, 2, 3, 4, 5);
        private static readonly GameDao Game = TestDatabase.Dao.Game;
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test gets three fresh
        /// character ids.
        /// </summary>
        private readonly ulong a = TestDatabase.NewId(), b = TestDatabase.NewId(), c = TestDatabase.NewId();

        /// <summary>
        /// The named fields of each row, one sorted line per row; Day and Later read as words.
        /// </summary>
        internal static string[] Rows<T>(IEnumerable<T> rows, string fields)
        {
            // Public instance fields are looked up by name after splitting on single spaces; a
            // name that is no such field gives null, which makes GetValue below throw.
            var found = fields.Split(' ').Select(n => typeof(T).GetField(n)).ToArray();
            // Dates other than Day and Later print in sortable form, such as
            // "1000-01-01T00:00:00", and other values use ToString, so booleans print "True" or
            // "False".
            string Text(object v) => v is DateTime d ? (d == Day ? "day" : d == Later ? "later" : d.ToString("s")) : v.ToString();
            // The lines are sorted by ordinal comparison, so the database's row order does not
            // matter.
            return rows.Select(r => string.Join(" ", found.Select(f => Text(f.GetValue(r))))).OrderBy(s => s, StringComparer.Ordinal).ToArray();
        }

        internal static string Row<T>(T row, string fields)
        {
            // One row is run through Rows and its single line is taken.
            return Rows(new[] { row }, fields)[0];
        }

        [Fact]
        public void NormalStagesAreInsertedReadAndUpdated()
        {
            var dao = Game.stageNormalAccomplishmentDao;
            const string fields = "actNumber stageNumberInAct stageAuthNumber startDatetime clearGrade topScore topSecond";
            // The arguments after the character are act, stage in act, auth number, start date,
            // clear grade, top score and top time, in the order of the fields string.
            dao.Insert(a, 1, 1, 11, Day, 1, 100, 10);
            dao.Insert(a, 1, 2, 12, Day, 2, 200, 20);
            dao.Insert(a, 2, 1, 13, Day, 3, 300, 30);
            dao.Insert(b, 1, 2, 14, Day, 4, 400, 40);
            // This rewrites every listed field of stage 1-2.
            dao.Update(a, 1, 2, 15, Later, 5, 500, 50);
            // Only the auth number and start date of stage 1-1 change; its grade 1, score 100 and
            // time 10 stay, as the first expected line shows.
            dao.UpdateStartInformation(a, 1, 1, 16, Later);
            // Select filters by act, so act 2's row and b's rows are not included.
            Assert.Equal(new[] { "1 1 16 later 1 100 10", "1 2 15 later 5 500 50" }, Rows(dao.Select(a, 1), fields));
            Assert.Equal(new[] { "2 1 13 day 3 300 30" }, Rows(dao.Select(a, 2), fields));
            Assert.Equal(new[] { "1 2 14 day 4 400 40" }, Rows(dao.Select(b, 1), fields));

            // An empty array inserts nothing, and the call returns null.
            Assert.Null(dao.InsertBulk(c, new TableStageNormalAccomplishment[0]));
            dao.InsertBulk(c, new[]
            {
                new TableStageNormalAccomplishment(c, 3, 1, 17, Day, 6, 600, 60, Later),
                new TableStageNormalAccomplishment(c, 3, 2, 18, Later, 7, 700, 70, Day),
            });
            // Bulk rows carry their own update date as the last constructor argument, so
            // updateDatetime is added to the field list here.
            Assert.Equal(new[] { "3 1 17 day 6 600 60 later", "3 2 18 later 7 700 70 day" }, Rows(dao.Select(c, 3), fields + " updateDatetime"));
        }

        [Fact]
        public void EliteStagesAreInsertedReadAndUpdated()
        {
            var dao = Game.stageEliteAccomplishmentDao;
            const string fields = "actNumber stageNumberInAct stageAuthNumber startDatetime clearGrade topScore topSecond remainPlayCount resetCount resetDatetime";
            // The last two arguments are remaining play count and reset count; no reset date is
            // given, and it reads back as "1000-01-01T00:00:00".
            dao.Insert(a, 1, 1, 11, Day, 1, 100, 10, 5, 0);
            dao.Insert(a, 1, 2, 12, Day, 2, 200, 20, 5, 0);
            dao.Insert(a, 2, 1, 13, Day, 3, 300, 30, 5, 0);
            dao.Insert(b, 1, 2, 14, Day, 4, 400, 40, 5, 0);
            dao.Update(a, 1, 2, 15, Later, 5, 500, 50, 4, 1, Day);
            dao.UpdateStartInformation(a, 1, 1, 16, Later);
            // This sets remaining play count 3, reset count 2 and reset date Later on stage 2-1
            // and keeps its scores.
            dao.UpdatePlayCountInfo(a, 2, 1, 3, 2, Later);
            Assert.Equal(new[] { "1 1 16 later 1 100 10 5 0 1000-01-01T00:00:00", "1 2 15 later 5 500 50 4 1 day" }, Rows(dao.Select(a, 1), fields));
            Assert.Equal(new[] { "2 1 13 day 3 300 30 3 2 later" }, Rows(dao.Select(a, 2), fields));
            Assert.Equal(new[] { "1 2 14 day 4 400 40 5 0 1000-01-01T00:00:00" }, Rows(dao.Select(b, 1), fields));

            // A null list gives null as well.
            Assert.Null(dao.InsertBulk(c, null));
            dao.InsertBulk(c, new[]
            {
                new TableStageEliteAccomplishment(c, 3, 1, 17, Day, 6, 600, 60, 9, 8, Later, Day),
                new TableStageEliteAccomplishment(c, 3, 2, 18, Later, 7, 700, 70, 7, 6, Day, Later),
            });
            Assert.Equal(new[] { "3 1 17 day 6 600 60 9 8 later day", "3 2 18 later 7 700 70 7 6 day later" }, Rows(dao.Select(c, 3), fields + " updateDatetime"));
        }

        [Fact]
        public void WestStagesAreInsertedReadAndUpdated()
        {
            var dao = Game.stageWestAccomplishmentDao;
            const string fields = "actNumber stageNumberInAct stageAuthNumber startDatetime clearGrade topScore topSecond";
            dao.Insert(a, 1, 1, 11, Day, 1, 100, 10);
            dao.Insert(a, 1, 2, 12, Day, 2, 200, 20);
            dao.Insert(a, 2, 1, 13, Day, 3, 300, 30);
            dao.Insert(b, 1, 2, 14, Day, 4, 400, 40);
            dao.Update(a, 1, 2, 15, Later, 5, 500, 50);
            dao.UpdateStartInformation(a, 1, 1, 16, Later);
            Assert.Equal(new[] { "1 1 16 later 1 100 10", "1 2 15 later 5 500 50" }, Rows(dao.Select(a, 1), fields));
            Assert.Equal(new[] { "2 1 13 day 3 300 30" }, Rows(dao.Select(a, 2), fields));
            Assert.Equal(new[] { "1 2 14 day 4 400 40" }, Rows(dao.Select(b, 1), fields));

            // These are the same checks as for the normal stages, with the bulk rows passed as a
            // List.
            dao.InsertBulk(c, new List<TableStageWestAccomplishment>
            {
                new TableStageWestAccomplishment(c, 3, 1, 17, Day, 6, 600, 60, Later),
                new TableStageWestAccomplishment(c, 3, 2, 18, Later, 7, 700, 70, Day),
            });
            Assert.Equal(new[] { "3 1 17 day 6 600 60 later", "3 2 18 later 7 700 70 day" }, Rows(dao.Select(c, 3), fields + " updateDatetime"));
        }

        [Fact]
        public void RiftStagesAreInsertedReadAndUpdated()
        {
            var dao = Game.stageRiftAccomplishmentDao;
            // Rift rows are told apart by stage grade and read per character, without an act.
            const string fields = "stageGrade partyPlayMode stageAuthNumber completedWaveIndex nowClearedWaveIndex waveAuthNumber startDatetime clearGrade topScore topSecond";
            dao.Insert(a, 1, (ePartyPlayMode)1, 11, 1, 2, 21, Day, 1, 100, 10);
            dao.Insert(a, 2, (ePartyPlayMode)1, 12, 3, 4, 22, Day, 2, 200, 20);
            dao.Insert(b, 1, (ePartyPlayMode)2, 13, 5, 6, 23, Day, 3, 300, 30);
            // This sets party mode 2, auth 14, now-cleared wave 7, start date Later and wave auth
            // 24 on grade 1. Completed wave 1 and the scores stay, giving "1 2 14 1 7 24 later 1
            // 100 10".
            dao.UpdateStartInformation(a, 1, (ePartyPlayMode)2, 14, 7, Later, 24);
            dao.Update(a, 2, (ePartyPlayMode)2, 15, 8, 9, 25, Later, 4, 400, 40);
            // Run after the full update on grade 2, this sets completed wave 10, now-cleared wave
            // 11 and wave auth 26, replacing 8, 9 and 25.
            dao.UpdateWaveClearInfo(a, 2, 10, 11, 26);
            Assert.Equal(new[] { "1 2 14 1 7 24 later 1 100 10", "2 2 15 10 11 26 later 4 400 40" }, Rows(dao.Select(a), fields));
            Assert.Equal(new[] { "1 2 13 5 6 23 day 3 300 30" }, Rows(dao.Select(b), fields));
        }

        [Fact]
        public void TranscendenceStagesAreInsertedReadAndUpdated()
        {
            var dao = Game.stageTranscendenceAccomplishmentDao;
            const string fields = "characterId stageGrade partyPlayMode stageAuthNumber startDatetime clearGrade topScore topSecond reviveInstantlyCount";
            dao.Insert(a, 1, (ePartyPlayMode)1, 11, Day, 1, 100, 10, 0);
            dao.Insert(a, 2, (ePartyPlayMode)1, 12, Day, 2, 200, 20, 0);
            dao.Insert(b, 1, (ePartyPlayMode)2, 13, Day, 3, 300, 30, 1);
            // Besides the start data, this call sets the instant-revive count, which reads back as
            // 2.
            dao.UpdateStartDateTime(a, 1, (ePartyPlayMode)2, 14, Later, 2);
            dao.Update(a, 2, (ePartyPlayMode)2, 15, Later, 4, 400, 40, 3);
            // Only grade 2's revive count changes, from 3 to 5.
            dao.UpdateReviveInstantlyCount(a, 2, 5);
            Assert.Equal(new[] { $"{a} 1 2 14 later 1 100 10 2", $"{a} 2 2 15 later 4 400 40 5" }, Rows(dao.Select(a), fields));
            Assert.Equal(new[] { $"{b} 1 2 13 day 3 300 30 1" }, Rows(dao.Select(b), fields));
        }

        [Fact]
        public void WeeklyStagesAreInsertedReadByDayAndUpdated()
        {
            var dao = Game.stageWeeklyAccomplishmentDao;
            const string fields = "dayOfWeek stageGrade startDatetime clearGrade topScore topSecond";
            // DayOfWeek.Monday reads back as 1 and Tuesday as 2 through the row's dayOfWeek field.
            dao.Insert(a, DayOfWeek.Monday, 1, Day, 1, 100, 10);
            dao.Insert(a, DayOfWeek.Monday, 2, Day, 2, 200, 20);
            dao.Insert(a, DayOfWeek.Tuesday, 1, Day, 3, 300, 30);
            dao.Insert(b, DayOfWeek.Monday, 1, Day, 4, 400, 40);
            dao.Update(a, DayOfWeek.Monday, 2, Later, 5, 500, 50);
            // Only Tuesday's start date changes; its grade 3 and scores stay.
            dao.UpdateStartDateTime(a, DayOfWeek.Tuesday, 1, Later);
            Assert.Equal(new[] { "1 1 day 1 100 10", "1 2 later 5 500 50", "2 1 later 3 300 30" }, Rows(dao.Select(a), fields));
            // Selecting with a day returns only that day's rows.
            Assert.Equal(new[] { "1 1 day 1 100 10", "1 2 later 5 500 50" }, Rows(dao.Select(a, DayOfWeek.Monday), fields));
            Assert.Equal(new[] { "1 1 day 4 400 40" }, Rows(dao.Select(b), fields));
        }

        [Fact]
        public void GuardianRaidStagesKeepTheirPartyPlayModeAndAreUpdated()
        {
            var dao = Game.stageGuardianRaidAsyncAccomplishmentDao;
            const string fields = "characterId stageGrade partyPlayMode stageAuthNumber startDatetime topSecond reviveInstantlyCount";
            dao.Insert(a, 1, (ePartyPlayMode)1, 11, Day, 10, 0);
            dao.Insert(a, 2, (ePartyPlayMode)2, 12, Day, 20, 0);
            dao.Insert(b, 1, (ePartyPlayMode)2, 13, Day, 30, 1);
            // The updates rewrite the party mode: grade 1 goes from mode 1 to 2 and grade 2 from
            // mode 2 to 1. Each grade still reads back as a single row, so the mode is not what
            // selects the row.
            dao.Update(a, 1, (ePartyPlayMode)2, 14, Later, 40, 2);
            dao.UpdateStartDateTime(a, 2, (ePartyPlayMode)1, 15, Later, 3);
            // This overrides the revive count 2 set by Update. Grade 2 keeps 3 from
            // UpdateStartDateTime, along with its topSecond 20.
            dao.UpdateReviveInstantlyCount(a, 1, 4);
            Assert.Equal(new[] { $"{a} 1 2 14 later 40 4", $"{a} 2 1 15 later 20 3" }, Rows(dao.Select(a), fields));
            Assert.Equal(new[] { $"{b} 1 2 13 day 30 1" }, Rows(dao.Select(b), fields));
        }

        [Fact]
        public void NormalActRecordsAreInsertedReadAndUpdated()
        {
            var dao = Game.stageNormalActRecordDao;
            const string fields = "characterId actNumber rewardedClearGrade repeatCount isRewardedFirstRepetition";
            dao.Insert(a, 1, 1, 0, false);
            dao.Insert(a, 2, 2, 0, false);
            dao.Insert(b, 1, 3, 1, false);
            // The arguments after the act are rewarded clear grade, repeat count and the
            // first-repetition flag.
            dao.Update(a, 1, 4, 5, true);
            dao.UpdateActRepeatCount(a, 2, 6, true);
            // Run after the repeat-count update, this changes only the clear grade, giving "2 7 6
            // True".
            dao.UpdateRewardedClearGrade(a, 2, 7);
            Assert.Equal($"{a} 1 4 5 True", Row(dao.Select(a, 1), fields));
            Assert.Equal($"{a} 2 7 6 True", Row(dao.Select(a, 2), fields));
            Assert.Equal($"{b} 1 3 1 False", Row(dao.Select(b, 1), fields));
            // b has no act 2 record, so Select returns null.
            Assert.Null(dao.Select(b, 2));
        }

        [Fact]
        public void EliteActRecordsAreInsertedReadAndUpdated()
        {
            var dao = Game.stageEliteActRecordDao;
            // These are the same checks as for normal acts, made against the elite store.
            const string fields = "characterId actNumber rewardedClearGrade repeatCount isRewardedFirstRepetition";
            dao.Insert(a, 1, 1, 0, false);
            dao.Insert(a, 2, 2, 0, false);
            dao.Insert(b, 1, 3, 1, false);
            dao.Update(a, 1, 4, 5, true);
            dao.UpdateActRepeatCount(a, 2, 6, true);
            dao.UpdateRewardedClearGrade(a, 2, 7);
            Assert.Equal($"{a} 1 4 5 True", Row(dao.Select(a, 1), fields));
            Assert.Equal($"{a} 2 7 6 True", Row(dao.Select(a, 2), fields));
            Assert.Equal($"{b} 1 3 1 False", Row(dao.Select(b, 1), fields));
            Assert.Null(dao.Select(b, 2));
        }

        [Fact]
        public void WestActRecordsAreInsertedReadAndUpdated()
        {
            var dao = Game.stageWestActRecordDao;
            // West act records have no rewarded clear grade, so Insert and Update take one value
            // fewer.
            const string fields = "characterId actNumber repeatCount isRewardedFirstRepetition";
            dao.Insert(a, 1, 0, false);
            dao.Insert(a, 2, 0, false);
            dao.Insert(b, 1, 1, false);
            dao.Update(a, 1, 2, true);
            dao.UpdateActRepeatCount(a, 2, 3, true);
            Assert.Equal($"{a} 1 2 True", Row(dao.Select(a, 1), fields));
            Assert.Equal($"{a} 2 3 True", Row(dao.Select(a, 2), fields));
            Assert.Equal($"{b} 1 1 False", Row(dao.Select(b, 1), fields));
            // As in the other act stores, a missing record reads as null.
            Assert.Null(dao.Select(b, 2));
        }
    }
}

