/*
 * Holds one character's transcendence result for a stage grade and party play mode: start time,
 * clear grade, best score and time, plus an instant-revive count.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;

    public sealed class TableStageTranscendenceAccomplishment
    {
        public TableStageTranscendenceAccomplishment() { }
        /// <summary>
        /// Copies every argument into the matching field without checks; the parameterless
        /// constructor leaves numbers at 0 and dates at DateTime.MinValue.
        /// </summary>
        public TableStageTranscendenceAccomplishment(ulong characterId, int stageGrade, sbyte partyPlayMode, ulong stageAuthNumber, DateTime startDatetime, sbyte clearGrade, int topScore, int topSecond, int reviveInstantlyCount, DateTime updateDatetime)
        {
            this.characterId = characterId;
            this.stageGrade = stageGrade;
            this.partyPlayMode = partyPlayMode;
            this.stageAuthNumber = stageAuthNumber;
            this.startDatetime = startDatetime;
            this.clearGrade = clearGrade;
            this.topScore = topScore;
            this.topSecond = topSecond;
            this.reviveInstantlyCount = reviveInstantlyCount;
            this.updateDatetime = updateDatetime;
        }

        public ulong characterId;
        public int stageGrade;
        public sbyte partyPlayMode;
        public ulong stageAuthNumber;
        public DateTime startDatetime;
        public sbyte clearGrade;
        public int topScore;
        public int topSecond;
        /// <summary>
        /// Compared with the rift row, this type adds an int revive counter and has no wave fields.
        /// </summary>
        public int reviveInstantlyCount;
        public DateTime updateDatetime;
    }
}
