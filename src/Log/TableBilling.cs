/*
 * Carries one billing log row as public fields. BillingDao.Insert fills it through the full
 * constructor with logNo 0. BillingDao.Update uses the empty constructor and sets only state.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
	/// <summary>
	/// 과금내역
	/// </summary>
	public sealed class TableBilling
	{
		public ulong logNo;
		public System.DateTime logTime;
        public ulong userId;
		public ulong characterId;
		public int characterLevel;
		/// <summary>
		/// Holds an eMarketType cast to int by BillingDao.Insert.
		/// </summary>
		public int marketType;
		public string packageName;
		public string orderNumber;
		public string billingId;
		public string productId;
        /// <summary>
        /// Written by BillingDao.Insert but not among the columns BillingDao.Select requests.
        /// </summary>
        public string purchaseToken;
		public int productCode;
		/// <summary>
		/// Holds an eBillingState narrowed to sbyte; it is the only field either Update overload
		/// writes.
		/// </summary>
		public sbyte state;

        public TableBilling()
        {
        }

        public TableBilling(ulong logNo, System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int marketType, string packageName, string orderNumber, string billingId, string productId, string purchaseToken, int productCode, sbyte state)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.marketType = marketType;
            this.packageName = packageName;
            this.orderNumber = orderNumber;
            this.billingId = billingId;
            this.productId = productId;
            this.purchaseToken = purchaseToken;
            this.productCode = productCode;
            this.state = state;
        }
    }
}
