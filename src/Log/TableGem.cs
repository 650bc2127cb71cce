/*
 * Carries one gem log row as public fields. GemDao.Insert builds it with logNo 0, and
 * GemDao.Select returns it. The empty constructor leaves defaults, and the other copies each
 * argument.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
	/// <summary>
	/// 젬
	/// </summary>
	public sealed class TableGem
	{
		public ulong logNo;
		public System.DateTime logTime;
		public ulong userId;
        public ulong characterId;
		public int characterLevel;
		/// <summary>
		/// generalTypeCode is written on insert but not requested by GemDao.Select.
		/// </summary>
		public int generalTypeCode;
		public int amount;
		public int afterAmount;
		/// <summary>
		/// Byte routes, each 0 to 255.
		/// </summary>
		public byte getRoute;
		public byte consumeRoute;

        public TableGem()
        {
        }

        public TableGem(ulong logNo, System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, int amount, int afterAmount, byte getRoute, byte consumeRoute)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.generalTypeCode = generalTypeCode;
            this.amount = amount;
            this.afterAmount = afterAmount;
            this.getRoute = getRoute;
            this.consumeRoute = consumeRoute;
        }
    }
}
