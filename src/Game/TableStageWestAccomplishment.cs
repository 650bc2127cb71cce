/*
 * Holds one character's west-mode result for a stage given by act number and stage number within
 * the act, with auth number, start time, clear grade, best score and best time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;

    public sealed class TableStageWestAccomplishment
    {
        public TableStageWestAccomplishment() { }
        public TableStageWestAccomplishment(ulong characterId, sbyte actNumber, sbyte stageNumberInAct, ulong stageAuthNumber, DateTime startDatetime, sbyte clearGrade, int topScore, int topSecond, DateTime updateDatetime)
        {
            this.characterId = characterId;
            this.actNumber = actNumber;
            this.stageNumberInAct = stageNumberInAct;
            this.stageAuthNumber = stageAuthNumber;
            this.startDatetime = startDatetime;
            this.clearGrade = clearGrade;
            this.topScore = topScore;
            this.topSecond = topSecond;
            this.updateDatetime = updateDatetime;
        }

        public ulong characterId;
        /// <summary>
        /// Act and stage are sbyte, matching the west position fields in TableStageRecord, so each
        /// holds -128 to 127.
        /// </summary>
        public sbyte actNumber;
        public sbyte stageNumberInAct;
        public ulong stageAuthNumber;
        public DateTime startDatetime;
        public sbyte clearGrade;
        public int topScore;
        public int topSecond;
        public DateTime updateDatetime;
    }
}
