/*
 * Records that a character completed a tutorial, given by an int code, and when; same layout as
 * TableStory.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;

    public sealed class TableTutorial
    {
        /// <summary>
        /// Leaves the code at 0 and the date at DateTime.MinValue.
        /// </summary>
        public TableTutorial() { }
        public TableTutorial(ulong characterId, int tutorialCode, DateTime completedDatetime)
        {
            this.characterId = characterId;
            this.tutorialCode = tutorialCode;
            this.completedDatetime = completedDatetime;
        }

        public ulong characterId;
        public int tutorialCode;
        public DateTime completedDatetime;
    }
}
