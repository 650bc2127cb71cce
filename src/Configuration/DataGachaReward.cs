namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// One gacha reward row with exactly four product slots; each productN type code pairs with the
    /// productN amount.
    /// </summary>
    public sealed class DataGachaReward
    {
        public int generalTypeCode; // 기본 지급 재화의 코드, 없다면 0
        public int count;           // 뽑기 갯수

        public int product1TypeCode;    // 지급하는 PRODUCT의 코드
        public int product1Amount;      // 지급하는 PRODUCT의 양

        public int product2TypeCode;    // 지급하는 PRODUCT의 코드
        public int product2Amount;      // 지급하는 PRODUCT의 양

        public int product3TypeCode;    // 지급하는 PRODUCT의 코드
        public int product3Amount;      // 지급하는 PRODUCT의 양

        public int product4TypeCode;    // 지급하는 PRODUCT의 코드
        public int product4Amount;      // 지급하는 PRODUCT의 양

        /// <summary>
        /// Leaves every field at 0, so generalTypeCode reads as no base currency.
        /// </summary>
        public DataGachaReward() { }

        /// <summary>
        /// Stores arguments as given, without checks; pass each slot's code and amount together.
        /// </summary>
        public DataGachaReward(int generalTypeCode, int count
                    , int product1TypeCode, int product1Amount
                    , int product2TypeCode, int product2Amount
                    , int product3TypeCode, int product3Amount
                    , int product4TypeCode, int product4Amount)
        {
            this.generalTypeCode = generalTypeCode;
            this.count = count;

            // 1
            this.product1TypeCode = product1TypeCode;
            this.product1Amount = product1Amount;
            // 2
            this.product2TypeCode = product2TypeCode;
            this.product2Amount = product2Amount;
            // 3
            this.product3TypeCode = product3TypeCode;
            this.product3Amount = product3Amount;
            // 4
            this.product4TypeCode = product4TypeCode;
            this.product4Amount = product4Amount;
        }
    }
}
