/*
 * Holds one level-up package offer as public fields. Besides the usual product, market, price,
 * limit, mileage and six item slots, it stores a character level and a guardian level. The gating
 * the existing comments describe has to be applied by other code, because nothing here compares a
 * player's levels against characterLv or guardianLv. Values are either assigned field by field
 * after the empty constructor or passed all together to the full constructor.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 레벨업 패키지
    /// </summary>
    public sealed class DataShopLevelupPackage
    {
        public int generalTypeCode; //* '상품 코드
        public string productId; //* '상품 아이디
        public int marketType; //* '마켓 타입 0이면 인앱, 1이면 에코샵
        /// <summary>
        /// characterLv and guardianLv are separate ints with no check between them; a value of zero
        /// is stored like any other.
        /// </summary>
        public int characterLv; //* '해금 캐릭터레벨
        public int guardianLv; //* '해금 가디언레벨
        public string priceType; //* '가격타입
        /// <summary>
        /// price is a float and limitedNum an int; no relation between them is enforced.
        /// </summary>
        public float price; //* '구매가격
        public int limitedNum; //* '구매 제한수량
        public int mileageTypeCode; //* '마일리지 아이템의 고유번호
        public int mileageAmount; //* '마일리지 추가량
        /// <summary>
        /// The six item slots are separate productNTypeCode and productNAmount fields, so each slot
        /// is read by name. Adding a slot changes both the field list and the constructor
        /// signature.
        /// </summary>
        public int product1TypeCode; //* '제공 상품코드
        public int product1Amount; //* '제공 수량
        public int product2TypeCode; //* '제공 상품코드
        public int product2Amount; //* '제공 수량
        public int product3TypeCode; //* '제공 상품코드
        public int product3Amount; //* '제공 수량
        public int product4TypeCode; //* '제공 상품코드
        public int product4Amount; //* '제공 수량
        public int product5TypeCode; //* '제공 상품코드
        public int product5Amount; //* '제공 수량
        public int product6TypeCode; //* '제공 상품코드
        public int product6Amount; //* '제공 수량

        public DataShopLevelupPackage() { }

        /// <summary>
        /// Twenty-two positional parameters, with characterLv and guardianLv coming after
        /// marketType and before priceType. Callers written for the shorter package constructors do
        /// not line up with this order.
        /// </summary>
        public DataShopLevelupPackage(int generalTypeCode, string productId, int marketType, int characterLv, int guardianLv, string priceType, float price, int limitedNum, int mileageTypeCode, int mileageAmount, int product1TypeCode, int product1Amount, int product2TypeCode, int product2Amount, int product3TypeCode, int product3Amount, int product4TypeCode, int product4Amount, int product5TypeCode, int product5Amount, int product6TypeCode, int product6Amount)
        {
            this.generalTypeCode = generalTypeCode;
            this.productId = productId;
            this.marketType = marketType;
            this.characterLv = characterLv;
            this.guardianLv = guardianLv;
            this.priceType = priceType;
            this.price = price;
            this.limitedNum = limitedNum;
            this.mileageTypeCode = mileageTypeCode;
            this.mileageAmount = mileageAmount;
            this.product1TypeCode = product1TypeCode;
            this.product1Amount = product1Amount;
            this.product2TypeCode = product2TypeCode;
            this.product2Amount = product2Amount;
            this.product3TypeCode = product3TypeCode;
            this.product3Amount = product3Amount;
            this.product4TypeCode = product4TypeCode;
            this.product4Amount = product4Amount;
            this.product5TypeCode = product5TypeCode;
            this.product5Amount = product5Amount;
            this.product6TypeCode = product6TypeCode;
            this.product6Amount = product6Amount;
        }

    }
}
