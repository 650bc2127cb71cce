using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 차원석 충전 에코샵
    /// </summary>
    public sealed class DataShopGemCharge
    {
        public int generalTypeCode; //* '상품 코드
        public string productId; //* '상품 아이디
        /// <summary>
        /// 0 means in-app and 1 the in-game shop per the note.
        /// </summary>
        public int marketType; //* '마켓 타입 0이면 인앱, 1이면 에코샵
        public string priceType; //* '가격타입
        public float price; //* '구매가격
        /// <summary>
        /// Two charge slots, each with a base amount plus an added amount, e.g. chargeAmount 100
        /// and addAmount 10 describe 110 in total if both are granted.
        /// </summary>
        public int chargeTypeCode; //* '차원석 구매 유형 구매시 재화 코드, 인앱의 경우 인앱 결제시 지급
        public int chargeAmount; //* '차원석 구매 유형 구매시 재화 수량
        public int addAmount; //* '차원석 구매 유형 구매시 추가 재화 수량
        public int chargeTypeCode2; //* '차원석 구매 유형 구매시 재화 코드 2, 인앱의 경우 인앱 결제시 지급
        public int chargeAmount2; //* '차원석 구매 유형 구매시 재화 수량 2
        public int addAmount2; //* '차원석 구매 유형 구매시 추가 재화 수량 2
        public int mileageTypeCode; //* '마일리지 아이템의 고유번호
        public int mileageAmount; //* '마일리지 추가량
        /// <summary>
        /// Five bonus slots against six product slots in the package tables; code and amount are
        /// paired per slot.
        /// </summary>
        public int bonus1TypeCode; //* '보너스 상품코드
        public int bonus1Amount; //* '보너스 수량
        public int bonus2TypeCode; //* '보너스 상품코드
        public int bonus2Amount; //* '보너스 수량
        public int bonus3TypeCode; //* '보너스 상품코드
        public int bonus3Amount; //* '보너스 수량
        public int bonus4TypeCode; //* '보너스 상품코드
        public int bonus4Amount; //* '보너스 수량
        public int bonus5TypeCode; //* '보너스 상품코드
        public int bonus5Amount; //* '보너스 수량

        /// <summary>
        /// Empty instance has null strings and all amounts at zero.
        /// </summary>
        public DataShopGemCharge() { }

        /// <summary>
        /// Twenty-three arguments; the code and amount pairs must stay in order.
        /// </summary>
        public DataShopGemCharge(int generalTypeCode, string productId, int marketType, string priceType, float price, int chargeTypeCode, int chargeAmount, int addAmount, int chargeTypeCode2, int chargeAmount2, int addAmount2, int mileageTypeCode, int mileageAmount, int bonus1TypeCode, int bonus1Amount, int bonus2TypeCode, int bonus2Amount, int bonus3TypeCode, int bonus3Amount, int bonus4TypeCode, int bonus4Amount, int bonus5TypeCode, int bonus5Amount)
        {
            this.generalTypeCode = generalTypeCode;
            this.productId = productId;
            this.marketType = marketType;
            this.priceType = priceType;
            this.price = price;
            this.chargeTypeCode = chargeTypeCode;
            this.chargeAmount = chargeAmount;
            this.addAmount = addAmount;
            this.chargeTypeCode2 = chargeTypeCode2;
            this.chargeAmount2 = chargeAmount2;
            this.addAmount2 = addAmount2;
            this.mileageTypeCode = mileageTypeCode;
            this.mileageAmount = mileageAmount;
            this.bonus1TypeCode = bonus1TypeCode;
            this.bonus1Amount = bonus1Amount;
            this.bonus2TypeCode = bonus2TypeCode;
            this.bonus2Amount = bonus2Amount;
            this.bonus3TypeCode = bonus3TypeCode;
            this.bonus3Amount = bonus3Amount;
            this.bonus4TypeCode = bonus4TypeCode;
            this.bonus4Amount = bonus4Amount;
            this.bonus5TypeCode = bonus5TypeCode;
            this.bonus5Amount = bonus5Amount;
        }

    }
}
