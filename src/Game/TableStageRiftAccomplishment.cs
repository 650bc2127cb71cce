/*
 * Holds one character's rift result for a stage grade and party play mode as a plain data row,
 * with wave progress, start time, clear grade, best score and best time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;

    public sealed class TableStageRiftAccomplishment
    {
        /// <summary>
        /// Leaves every number at 0 and both dates at DateTime.MinValue.
        /// </summary>
        public TableStageRiftAccomplishment() { }
        public TableStageRiftAccomplishment(ulong characterId, int stageGrade, sbyte partyPlayMode, ulong stageAuthNumber, sbyte completedWaveIndex, sbyte nowClearedWaveIndex, uint waveAuthNumber, DateTime startDatetime, sbyte clearGrade, int topScore, int topSecond, DateTime updateDatetime)
        {
            this.characterId = characterId;
            this.stageGrade = stageGrade;
            this.partyPlayMode = partyPlayMode;
            this.stageAuthNumber = stageAuthNumber;
            this.completedWaveIndex = completedWaveIndex;
            this.nowClearedWaveIndex = nowClearedWaveIndex;
            this.waveAuthNumber = waveAuthNumber;
            this.startDatetime = startDatetime;
            this.clearGrade = clearGrade;
            this.topScore = topScore;
            this.topSecond = topSecond;
            this.updateDatetime = updateDatetime;
        }

        public ulong characterId;
        public int stageGrade;
        public sbyte partyPlayMode;
        public ulong stageAuthNumber;
        /// <summary>
        /// Both wave indexes are sbyte, so each holds -128 to 127; the constructor stores them
        /// without comparing one to the other.
        /// </summary>
        public sbyte completedWaveIndex;
        public sbyte nowClearedWaveIndex;
        /// <summary>
        /// A uint, narrower than the ulong stageAuthNumber above, so it holds at most
        /// 4,294,967,295.
        /// </summary>
        public uint waveAuthNumber;
        public DateTime startDatetime;
        public sbyte clearGrade;
        public int topScore;
        public int topSecond;
        public DateTime updateDatetime;
    }
}
