/*
 * Holds one character's stage progress as a plain data row: a characterId, then groups of public
 * fields for each play mode, a friend-call counter and a final update time. Normal, elite and west
 * store positions as sbyte act-and-stage pairs, while rift, transcendence, weekly and guardian
 * raid store int stage grades. Rift, weekly, guardian raid and arena async each keep a remaining
 * count, a maximum, a reset count and a reset time side by side. Nothing here reads or writes the
 * database; the type only carries values between callers.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;

    public sealed class TableStageRecord
    {
        /// <summary>
        /// Leaves every field at its default: 0 for counts, grades and numbers, false for the
        /// flags, and DateTime.MinValue for every date.
        /// </summary>
        public TableStageRecord() { }
        /// <summary>
        /// Copies each argument into the field of the same name and checks nothing, so a negative
        /// count, or a remaining count above its maximum, is stored as given. Many neighbouring
        /// parameters share a type, for example the fourteen weekly day grades, so arguments passed
        /// in the wrong order still compile.
        /// </summary>
        public TableStageRecord(ulong characterId, int callFriendRemainCount, DateTime callFriendCountResetDatetime, sbyte normalLastPlayedActNumber, sbyte normalLastPlayedStageNumberInAct, sbyte normalFarPlayedActNumber, sbyte normalFarPlayedStageNumberInAct, sbyte eliteLastPlayedActNumber, sbyte eliteLastPlayedStageNumberInAct, sbyte eliteFarPlayedActNumber, sbyte eliteFarPlayedStageNumberInAct, int riftLastPlayedStageGrade, int riftFarPlayedStageGrade, int riftRemainPlayCount, int riftPlayCountMax, int riftResetCount, DateTime riftResetDatetime, int transcendenceLastPlayedStageGrade, int transcendenceFarPlayedStageGrade, int weeklyLastPlayedStageGradeSunday, int weeklyFarPlayedStageGradeSunday, int weeklyLastPlayedStageGradeMonday, int weeklyFarPlayedStageGradeMonday, int weeklyLastPlayedStageGradeTuesday, int weeklyFarPlayedStageGradeTuesday, int weeklyLastPlayedStageGradeWednesday, int weeklyFarPlayedStageGradeWednesday, int weeklyLastPlayedStageGradeThursday, int weeklyFarPlayedStageGradeThursday, int weeklyLastPlayedStageGradeFriday, int weeklyFarPlayedStageGradeFriday, int weeklyLastPlayedStageGradeSaturday, int weeklyFarPlayedStageGradeSaturday, int weeklyRemainPlayCount, int weeklyPlayCountMax, int weeklyResetCount, DateTime weeklyResetDatetime, int weeklyRepeatCount, bool isRewardedFirstRepetitionWeekly, sbyte westLastPlayedActNumber, sbyte westLastPlayedStageNumberInAct, sbyte westFarPlayedActNumber, sbyte westFarPlayedStageNumberInAct, int guardianRaidLastPlayedStageGrade, int guardianRaidFarPlayedStageGrade, int guardianRaidRemainPlayCount, int guardianRaidPlayCountMax, int guardianRaidResetCount, DateTime guardianRaidResetDatetime, int guardianRaidRepeatCount, bool isRewardedFirstRepetitionGuardianRaid, ulong arenaAsyncAuthNumber, DateTime arenaAsyncStartDatetime, int arenaAsyncRemainPlayCount, int arenaAsyncPlayCountMax, int arenaAsyncResetCount, DateTime arenaAsyncResetDatetime, int arenaAsyncStraightWinCount, int arenaAsyncStraightDefeatCount, DateTime updateDatetime)
        {
            // Assignments follow the parameter order, which is also the field declaration order
            // below.
            this.characterId = characterId;
            this.callFriendRemainCount = callFriendRemainCount;
            this.callFriendCountResetDatetime = callFriendCountResetDatetime;
            this.normalLastPlayedActNumber = normalLastPlayedActNumber;
            this.normalLastPlayedStageNumberInAct = normalLastPlayedStageNumberInAct;
            this.normalFarPlayedActNumber = normalFarPlayedActNumber;
            this.normalFarPlayedStageNumberInAct = normalFarPlayedStageNumberInAct;
            this.eliteLastPlayedActNumber = eliteLastPlayedActNumber;
            this.eliteLastPlayedStageNumberInAct = eliteLastPlayedStageNumberInAct;
            this.eliteFarPlayedActNumber = eliteFarPlayedActNumber;
            this.eliteFarPlayedStageNumberInAct = eliteFarPlayedStageNumberInAct;
            this.riftLastPlayedStageGrade = riftLastPlayedStageGrade;
            this.riftFarPlayedStageGrade = riftFarPlayedStageGrade;
            this.riftRemainPlayCount = riftRemainPlayCount;
            this.riftPlayCountMax = riftPlayCountMax;
            this.riftResetCount = riftResetCount;
            this.riftResetDatetime = riftResetDatetime;
            this.transcendenceLastPlayedStageGrade = transcendenceLastPlayedStageGrade;
            this.transcendenceFarPlayedStageGrade = transcendenceFarPlayedStageGrade;
            this.weeklyLastPlayedStageGradeSunday = weeklyLastPlayedStageGradeSunday;
            this.weeklyFarPlayedStageGradeSunday = weeklyFarPlayedStageGradeSunday;
            this.weeklyLastPlayedStageGradeMonday = weeklyLastPlayedStageGradeMonday;
            this.weeklyFarPlayedStageGradeMonday = weeklyFarPlayedStageGradeMonday;
            this.weeklyLastPlayedStageGradeTuesday = weeklyLastPlayedStageGradeTuesday;
            this.weeklyFarPlayedStageGradeTuesday = weeklyFarPlayedStageGradeTuesday;
            this.weeklyLastPlayedStageGradeWednesday = weeklyLastPlayedStageGradeWednesday;
            this.weeklyFarPlayedStageGradeWednesday = weeklyFarPlayedStageGradeWednesday;
            this.weeklyLastPlayedStageGradeThursday = weeklyLastPlayedStageGradeThursday;
            this.weeklyFarPlayedStageGradeThursday = weeklyFarPlayedStageGradeThursday;
            this.weeklyLastPlayedStageGradeFriday = weeklyLastPlayedStageGradeFriday;
            this.weeklyFarPlayedStageGradeFriday = weeklyFarPlayedStageGradeFriday;
            this.weeklyLastPlayedStageGradeSaturday = weeklyLastPlayedStageGradeSaturday;
            this.weeklyFarPlayedStageGradeSaturday = weeklyFarPlayedStageGradeSaturday;
            this.weeklyRemainPlayCount = weeklyRemainPlayCount;
            this.weeklyPlayCountMax = weeklyPlayCountMax;
            this.weeklyResetCount = weeklyResetCount;
            this.weeklyResetDatetime = weeklyResetDatetime;
            this.weeklyRepeatCount = weeklyRepeatCount;
            this.isRewardedFirstRepetitionWeekly = isRewardedFirstRepetitionWeekly;
            this.westLastPlayedActNumber = westLastPlayedActNumber;
            this.westLastPlayedStageNumberInAct = westLastPlayedStageNumberInAct;
            this.westFarPlayedActNumber = westFarPlayedActNumber;
            this.westFarPlayedStageNumberInAct = westFarPlayedStageNumberInAct;
            this.guardianRaidLastPlayedStageGrade = guardianRaidLastPlayedStageGrade;
            this.guardianRaidFarPlayedStageGrade = guardianRaidFarPlayedStageGrade;
            this.guardianRaidRemainPlayCount = guardianRaidRemainPlayCount;
            this.guardianRaidPlayCountMax = guardianRaidPlayCountMax;
            this.guardianRaidResetCount = guardianRaidResetCount;
            this.guardianRaidResetDatetime = guardianRaidResetDatetime;
            this.guardianRaidRepeatCount = guardianRaidRepeatCount;
            this.isRewardedFirstRepetitionGuardianRaid = isRewardedFirstRepetitionGuardianRaid;
            this.arenaAsyncAuthNumber = arenaAsyncAuthNumber;
            this.arenaAsyncStartDatetime = arenaAsyncStartDatetime;
            this.arenaAsyncRemainPlayCount = arenaAsyncRemainPlayCount;
            this.arenaAsyncPlayCountMax = arenaAsyncPlayCountMax;
            this.arenaAsyncResetCount = arenaAsyncResetCount;
            this.arenaAsyncResetDatetime = arenaAsyncResetDatetime;
            this.arenaAsyncStraightWinCount = arenaAsyncStraightWinCount;
            this.arenaAsyncStraightDefeatCount = arenaAsyncStraightDefeatCount;
            this.updateDatetime = updateDatetime;
        }

        /// <summary>
        /// The accomplishment, story, tutorial and worth rows also carry a characterId of this same
        /// ulong type.
        /// </summary>
        public ulong characterId;
        /// <summary>
        /// A remaining count paired only with a reset time; unlike the mode groups it has no stored
        /// maximum or reset count.
        /// </summary>
        public int callFriendRemainCount;
        public DateTime callFriendCountResetDatetime;
        /// <summary>
        /// Normal mode stores a last-played and a farthest-played position, each as an act number
        /// plus a stage number within that act. As sbyte, each part holds -128 to 127; an unchecked
        /// cast of 128 gives -128.
        /// </summary>
        public sbyte normalLastPlayedActNumber;
        public sbyte normalLastPlayedStageNumberInAct;
        public sbyte normalFarPlayedActNumber;
        public sbyte normalFarPlayedStageNumberInAct;
        /// <summary>
        /// Elite mode uses the same last and farthest act-and-stage layout as normal mode.
        /// </summary>
        public sbyte eliteLastPlayedActNumber;
        public sbyte eliteLastPlayedStageNumberInAct;
        public sbyte eliteFarPlayedActNumber;
        public sbyte eliteFarPlayedStageNumberInAct;
        /// <summary>
        /// Rift progress is a single int grade rather than an act and stage pair, again as a
        /// last-played and a farthest-played value.
        /// </summary>
        public int riftLastPlayedStageGrade;
        public int riftFarPlayedStageGrade;
        /// <summary>
        /// The remaining count and its maximum sit together, but nothing in this class keeps the
        /// remaining count within the maximum.
        /// </summary>
        public int riftRemainPlayCount;
        public int riftPlayCountMax;
        /// <summary>
        /// The reset counter and reset time are stored independently; setting one does not touch
        /// the other.
        /// </summary>
        public int riftResetCount;
        public DateTime riftResetDatetime;
        /// <summary>
        /// Transcendence keeps only last and farthest grades, with no play or reset counters of its
        /// own.
        /// </summary>
        public int transcendenceLastPlayedStageGrade;
        public int transcendenceFarPlayedStageGrade;
        /// <summary>
        /// Seven last and farthest grade pairs, one per weekday from Sunday to Saturday, the order
        /// System.DayOfWeek numbers 0 to 6.
        /// </summary>
        public int weeklyLastPlayedStageGradeSunday;
        public int weeklyFarPlayedStageGradeSunday;
        public int weeklyLastPlayedStageGradeMonday;
        public int weeklyFarPlayedStageGradeMonday;
        public int weeklyLastPlayedStageGradeTuesday;
        public int weeklyFarPlayedStageGradeTuesday;
        public int weeklyLastPlayedStageGradeWednesday;
        public int weeklyFarPlayedStageGradeWednesday;
        public int weeklyLastPlayedStageGradeThursday;
        public int weeklyFarPlayedStageGradeThursday;
        public int weeklyLastPlayedStageGradeFriday;
        public int weeklyFarPlayedStageGradeFriday;
        public int weeklyLastPlayedStageGradeSaturday;
        public int weeklyFarPlayedStageGradeSaturday;
        /// <summary>
        /// These play and reset counters are shared by all seven weekdays, not kept per day.
        /// </summary>
        public int weeklyRemainPlayCount;
        public int weeklyPlayCountMax;
        public int weeklyResetCount;
        public DateTime weeklyResetDatetime;
        /// <summary>
        /// A repeat counter and a one-time flag side by side; the same pair appears for guardian
        /// raid and in TableStageWestActRecord.
        /// </summary>
        public int weeklyRepeatCount;
        public bool isRewardedFirstRepetitionWeekly;
        /// <summary>
        /// West mode repeats the sbyte act-and-stage layout of normal and elite, with the same -128
        /// to 127 range per part.
        /// </summary>
        public sbyte westLastPlayedActNumber;
        public sbyte westLastPlayedStageNumberInAct;
        public sbyte westFarPlayedActNumber;
        public sbyte westFarPlayedStageNumberInAct;
        /// <summary>
        /// Guardian raid follows weekly's layout with a single grade pair: grades, play and reset
        /// counters, then a repeat count and a first-repetition flag.
        /// </summary>
        public int guardianRaidLastPlayedStageGrade;
        public int guardianRaidFarPlayedStageGrade;
        public int guardianRaidRemainPlayCount;
        public int guardianRaidPlayCountMax;
        public int guardianRaidResetCount;
        public DateTime guardianRaidResetDatetime;
        public int guardianRaidRepeatCount;
        public bool isRewardedFirstRepetitionGuardianRaid;
        /// <summary>
        /// A ulong number with a start time beside it; the rift, transcendence and west
        /// accomplishment rows hold a stageAuthNumber of the same type.
        /// </summary>
        public ulong arenaAsyncAuthNumber;
        public DateTime arenaAsyncStartDatetime;
        /// <summary>
        /// Arena async counters follow the same remaining, maximum, reset count and reset time
        /// layout as rift.
        /// </summary>
        public int arenaAsyncRemainPlayCount;
        public int arenaAsyncPlayCountMax;
        public int arenaAsyncResetCount;
        public DateTime arenaAsyncResetDatetime;
        /// <summary>
        /// Win and defeat streaks are separate ints; this class does not zero one when the other
        /// grows.
        /// </summary>
        public int arenaAsyncStraightWinCount;
        public int arenaAsyncStraightDefeatCount;
        /// <summary>
        /// Set only by the constructor or by direct assignment; nothing here stamps it
        /// automatically.
        /// </summary>
        public DateTime updateDatetime;
    }
}
