/*
 * Holds one gold exchange shop entry as public fields. Its first five fields match DataShopGuild
 * and DataShopMileageExchnage in name and order, and it adds a mileage code and amount. No method
 * here computes or checks anything.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 골드 충전소
    /// </summary>
    public sealed class DataShopGoldExchange
    {
        public int generalTypeCode; //* '상품 코드
        public string priceType; //* '가격타입
        /// <summary>
        /// price is an int here, unlike the float price of the package offers.
        /// </summary>
        public int price; //* '구매가격
        public int exchageTypeCode; //* '구매 상품코드
        public int exchageAmount; //* '구매 수량
        /// <summary>
        /// The mileage pair is stored independently of the exchange pair; zero and negative values
        /// are kept as given.
        /// </summary>
        public int mileageTypeCode; //* '마일리지 아이템의 고유번호
        public int mileageAmount; //* '마일리지 추가량

        public DataShopGoldExchange() { }

        /// <summary>
        /// Arguments are copied into the fields in declaration order with no checks.
        /// </summary>
        public DataShopGoldExchange(int generalTypeCode, string priceType, int price, int exchageTypeCode, int exchageAmount, int mileageTypeCode, int mileageAmount)
        {
            this.generalTypeCode = generalTypeCode;
            this.priceType = priceType;
            this.price = price;
            this.exchageTypeCode = exchageTypeCode;
            this.exchageAmount = exchageAmount;
            this.mileageTypeCode = mileageTypeCode;
            this.mileageAmount = mileageAmount;
        }

    }
}
