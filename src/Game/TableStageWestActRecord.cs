/*
 * Holds a per-act west record for one character: a repeat count, a first-repetition reward flag
 * and an update time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;

    public sealed class TableStageWestActRecord
    {
        public TableStageWestActRecord() { }
        public TableStageWestActRecord(ulong characterId, sbyte actNumber, int repeatCount, bool isRewardedFirstRepetition, DateTime updateDatetime)
        {
            this.characterId = characterId;
            this.actNumber = actNumber;
            this.repeatCount = repeatCount;
            this.isRewardedFirstRepetition = isRewardedFirstRepetition;
            this.updateDatetime = updateDatetime;
        }

        public ulong characterId;
        /// <summary>
        /// Carries an act number but no stage number, unlike TableStageWestAccomplishment.
        /// </summary>
        public sbyte actNumber;
        public int repeatCount;
        public bool isRewardedFirstRepetition;
        public DateTime updateDatetime;
    }
}
