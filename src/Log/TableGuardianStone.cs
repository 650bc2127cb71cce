/*
 * Carries one guardian stone log row as public fields. GuardianStoneDao.Insert builds it with
 * logNo 0. The empty constructor leaves defaults, and the other copies each argument in
 * declaration order.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
	/// <summary>
	/// 수호석
	/// </summary>
	public sealed class TableGuardianStone
	{
		public ulong logNo;
		public System.DateTime logTime;
		public ulong userId;
        public ulong characterId;
		public int characterLevel;
		public int generalTypeCode;
		public int enhanceLevel;
		/// <summary>
		/// Holds an eItemState narrowed to sbyte by GuardianStoneDao.Insert.
		/// </summary>
		public sbyte state;
		/// <summary>
		/// Both routes come from eRoute values cast to byte, so each holds 0 to 255.
		/// </summary>
		public byte getRoute;
		public byte consumeRoute;

        public TableGuardianStone()
        {
        }

        public TableGuardianStone(ulong logNo, System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, int enhanceLevel, sbyte state, byte getRoute, byte consumeRoute)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.generalTypeCode = generalTypeCode;
            this.enhanceLevel = enhanceLevel;
            this.state = state;
            this.getRoute = getRoute;
            this.consumeRoute = consumeRoute;
        }
    }
}
