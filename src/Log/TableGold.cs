/*
 * Carries one gold log row as public fields. GoldDao.Insert builds it with logNo 0, and
 * GoldDao.Select returns it. The empty constructor leaves defaults, and the other copies each
 * argument.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
	/// <summary>
	/// 골드
	/// </summary>
	public sealed class TableGold
	{
		public ulong logNo;
		public System.DateTime logTime;
		public ulong userId;
        public ulong characterId;
		public int characterLevel;
		/// <summary>
		/// generalTypeCode is written on insert but not requested by GoldDao.Select.
		/// </summary>
		public int generalTypeCode;
		public int amount;
		public int afterAmount;
		/// <summary>
		/// Byte routes, each 0 to 255.
		/// </summary>
		public byte getRoute;
		public byte consumeRoute;

        public TableGold()
        {
        }

        public TableGold(ulong logNo, System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, int amount, int afterAmount, byte getRoute, byte consumeRoute)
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
