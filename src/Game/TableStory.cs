/*
 * Records that a character completed a story, given by an int code, and when it was completed.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;

    public sealed class TableStory
    {
        /// <summary>
        /// Leaves the code at 0 and completedDatetime at DateTime.MinValue.
        /// </summary>
        public TableStory() { }
        public TableStory(ulong characterId, int storyCode, DateTime completedDatetime)
        {
            this.characterId = characterId;
            this.storyCode = storyCode;
            this.completedDatetime = completedDatetime;
        }

        public ulong characterId;
        public int storyCode;
        public DateTime completedDatetime;
    }
}
