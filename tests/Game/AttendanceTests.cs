/*
 * Checks the special attendance table, keyed by character and event code, and the player
 * attendance record table, keyed by user. Each test inserts rows for two fresh ids, updates one
 * row, and reads every row back to confirm that the update stayed within its key. Keys with no row
 * read as null.
 */
using System;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class AttendanceTests
    {
        private readonly AttendanceSpecialDao specials = TestDatabase.Dao.Game.attendanceSpecialDao;
        private readonly PlayerAttendanceRecordDao records = TestDatabase.Dao.Game.playerAttendanceRecordDao;

        [Fact]
        public void SpecialAttendanceIsInsertedReadAndUpdatedPerCharacterAndEvent()
        {
            var hero = TestDatabase.NewId();
            var other = TestDatabase.NewId();
            // Two dates one day apart let the checks tell updated rows from untouched ones.
            var day1 = new DateTime(2031, 2, 1, 6, 0, 0);
            var day2 = new DateTime(2031, 2, 2, 6, 0, 0);
            specials.Insert(hero, 1, 1, day1);
            specials.Insert(hero, 2, 1, day1);
            specials.Insert(other, 1, 1, day1);

            // Only the hero's event 1 changes, to count 2 and day2. The hero's event 2 and the
            // other character's row keep count 1 and day1.
            specials.Update(hero, 1, 2, day2);

            var updated = specials.Select(hero, 1);
            Assert.Equal(hero, updated.characterId);
            Assert.Equal(1, updated.eventCode);
            Assert.Equal(2, updated.attendanceCount);
            Assert.Equal(day2, updated.checkDatetime);
            // This overload takes a third argument of true and still returns the untouched event 2
            // row with day1.
            Assert.Equal(day1, specials.Select(hero, 2, true).checkDatetime);
            Assert.Equal(1, specials.Select(other, 1).attendanceCount);
            Assert.Null(specials.Select(other, 2));
        }

        [Fact]
        public void AttendanceRecordsAreInsertedReadAndUpdatedPerUser()
        {
            var user = TestDatabase.NewId();
            var other = TestDatabase.NewId();
            // As the reads of the other user show, the constructor takes the user id, then the
            // basic flag and count, the continue flag and count, the event flag and count, and
            // last the come-back flag.
            records.Insert(new TableAttendanceRecord(user, true, 1, false, 0, false, 0, false));
            records.Insert(new TableAttendanceRecord(other, true, 5, true, 6, true, 7, true));

            // In this update the come-back flag comes right after the user id. The row reads back
            // with isComeBack true although the insert gave false, then basic false and 2,
            // continue true and 3, and event true and 4.
            records.Update(user, true, false, 2, true, 3, true, 4);

            var row = records.Select(user);
            Assert.Equal(new object[] { false, (sbyte)2, true, (sbyte)3, true, (sbyte)4, true },
                new object[] { row.isExistBasicReward, row.attendanceBasicCount, row.isExistContinueReward, row.attendanceContinueCount,
                    row.isExistEventReward, row.attendanceEventCount, row.isComeBack });
            var others = records.Select(other);
            Assert.Equal(new object[] { true, (sbyte)5, true, (sbyte)6, true, (sbyte)7, true },
                new object[] { others.isExistBasicReward, others.attendanceBasicCount, others.isExistContinueReward, others.attendanceContinueCount,
                    others.isExistEventReward, others.attendanceEventCount, others.isComeBack });
            // A fresh id with no row reads as null.
            Assert.Null(records.Select(TestDatabase.NewId()));
        }
    }
}
