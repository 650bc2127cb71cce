/*
 * Carries one avatar log row as public fields. Unlike the currency tables, it has only getRoute,
 * with no consume route or amounts. The empty constructor leaves defaults, and the other sets all
 * seven fields from its arguments.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    /// <summary>
    /// 아바타
    /// </summary>
    public sealed class TableAvatar
    {
        public ulong logNo;
        public System.DateTime logTime;
        public ulong userId;
        public ulong characterId;
        public int characterLevel;
        public int generalTypeCode;
        /// <summary>
        /// A byte route, so values range from 0 to 255.
        /// </summary>
        public byte getRoute;

        public TableAvatar()
        {
        }

        public TableAvatar(ulong logNo, System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, byte getRoute)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.generalTypeCode = generalTypeCode;
            this.getRoute = getRoute;
        }
    }
}
