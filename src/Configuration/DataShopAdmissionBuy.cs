using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 입장권 교통 에코샵
    /// </summary>
    public sealed class DataShopAdmissionBuy
    {
        public int generalTypeCode; //* '상품 코드
        public string priceType; //* '가격타입
        public int price; //* '구매가격
        /// <summary>
        /// The exchage spelling is part of the field name and must be used as written wherever it
        /// is referenced.
        /// </summary>
        public int exchageTypeCode; //* '구매 상품코드
        public int exchageAmount; //* '구매 수량
        public int mileageTypeCode; //* '마일리지 아이템의 고유번호
        public int mileageAmount; //* '마일리지 추가량
        /// <summary>
        /// Free purchase interval and count; zero values from the empty constructor mean no free
        /// use is configured here.
        /// </summary>
        public int freeGachaDelayTime; //* '무료 결제 가능 시간 간격
        public int freeGachaMaxCount; //* '무료 결제 가능 횟수

        /// <summary>
        /// Empty instance leaves priceType null.
        /// </summary>
        public DataShopAdmissionBuy() { }

        public DataShopAdmissionBuy(int generalTypeCode, string priceType, int price, int exchageTypeCode, int exchageAmount, int mileageTypeCode, int mileageAmount, int freeGachaDelayTime, int freeGachaMaxCount)
        {
            this.generalTypeCode = generalTypeCode;
            this.priceType = priceType;
            this.price = price;
            this.exchageTypeCode = exchageTypeCode;
            this.exchageAmount = exchageAmount;
            this.mileageTypeCode = mileageTypeCode;
            this.mileageAmount = mileageAmount;
            this.freeGachaDelayTime = freeGachaDelayTime;
            this.freeGachaMaxCount = freeGachaMaxCount;
        }

    }
}
