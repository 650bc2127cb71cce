/*
 * Stores an int amount for one character and worth code, with an update time.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;

    public sealed class TableWorth
    {
        public TableWorth() { }
        public TableWorth(ulong characterId, int worthCode, int amount, DateTime updateDatetime)
        {
            this.characterId = characterId;
            this.worthCode = worthCode;
            this.amount = amount;
            this.updateDatetime = updateDatetime;
        }

        public ulong characterId;
        public int worthCode;
        /// <summary>
        /// An int, so the amount spans -2,147,483,648 to 2,147,483,647; the constructor accepts
        /// negatives.
        /// </summary>
        public int amount;
        public DateTime updateDatetime;
    }
}
