/*
 * Holds one character's weekly result for one weekday and stage grade, with start time, clear
 * grade, best score and best time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;

    public sealed class TableStageWeeklyAccomplishment
    {
        public TableStageWeeklyAccomplishment() { }
        /// <summary>
        /// Takes no auth number or party play mode, unlike the rift and west rows.
        /// </summary>
        public TableStageWeeklyAccomplishment(ulong characterId, sbyte dayOfWeek, int stageGrade, DateTime startDatetime, sbyte clearGrade, int topScore, int topSecond, DateTime updateDatetime)
        {
            this.characterId = characterId;
            this.dayOfWeek = dayOfWeek;
            this.stageGrade = stageGrade;
            this.startDatetime = startDatetime;
            this.clearGrade = clearGrade;
            this.topScore = topScore;
            this.topSecond = topSecond;
            this.updateDatetime = updateDatetime;
        }

        public ulong characterId;
        /// <summary>
        /// An sbyte weekday; the constructor accepts any value from -128 to 127, not only 0 to 6.
        /// </summary>
        public sbyte dayOfWeek;
        public int stageGrade;
        public DateTime startDatetime;
        public sbyte clearGrade;
        public int topScore;
        public int topSecond;
        public DateTime updateDatetime;
    }
}
