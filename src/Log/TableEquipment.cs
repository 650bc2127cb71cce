/*
 * Carries one equipment log row as public fields. EquipmentDao.Insert builds it with logNo 0, and
 * EquipmentDao.Select returns it. The empty constructor leaves defaults, and the other copies each
 * argument.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
	/// <summary>
	/// 장비
	/// </summary>
	public sealed class TableEquipment
	{
		public ulong logNo;
		public System.DateTime logTime;
		public ulong userId;
        public ulong characterId;
		public int characterLevel;
		/// <summary>
		/// The only ulong item id among these tables. EquipmentDao.Select does not request it.
		/// </summary>
		public ulong itemId;
		public int generalTypeCode;
		public int enhanceLevel;
		/// <summary>
		/// Byte routes, each 0 to 255, passed through unchanged from EquipmentDao.Insert.
		/// </summary>
		public byte getRoute;
		public byte consumeRoute;

        public TableEquipment()
        {
        }

        public TableEquipment(ulong logNo, System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, ulong itemId, int generalTypeCode, int enhanceLevel, byte getRoute, byte consumeRoute)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.itemId = itemId;
            this.generalTypeCode = generalTypeCode;
            this.enhanceLevel = enhanceLevel;
            this.getRoute = getRoute;
            this.consumeRoute = consumeRoute;
        }
    }
}
