/*
 * Holds one servant log row: logNo and logTime, user, character and characterLevel, a
 * generalTypeCode, an int level, a byte grade and a byte getRoute. level and characterLevel are
 * separate fields. The constructors only assign fields.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TableServant
    {
        public ulong logNo;
        public DateTime logTime;
        public ulong userId;
        public ulong characterId;
        public int characterLevel;
        public int generalTypeCode;
        public int level;
        /// <summary>
        /// grade and getRoute are bytes, so each must fit in the range 0 to 255.
        /// </summary>
        public byte grade;
        public byte getRoute;

        public TableServant()
        {
        }

        public TableServant(ulong logNo, DateTime logTime, ulong userId, ulong characterId, int characterLevel,
            int generalTypeCode, int level, byte grade, byte getRoute)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.generalTypeCode = generalTypeCode;
            this.level = level;
            this.grade = grade;
            this.getRoute = getRoute;
        }
    }
}
