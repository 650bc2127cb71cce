/*
 * Holds one mileage exchange shop entry, with the same five fields in the same order as
 * DataShopGuild. It can be built empty or through the full constructor, and no logic runs.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 마일리지 교환 에코샵
    /// </summary>
    public sealed class DataShopMileageExchnage
    {
        public int generalTypeCode; //* '인덱스(상품 코드)
        public string priceType; //* '가격타입
        /// <summary>
        /// price is an int; what priceType names is not checked or resolved here.
        /// </summary>
        public int price; //* '구매가격
        public int exchageTypeCode; //* '구매 상품코드
        public int exchageAmount; //* '구매 수량

        public DataShopMileageExchnage() { }

        /// <summary>
        /// Arguments are copied to fields as given, with no range or null checks on priceType.
        /// </summary>
        public DataShopMileageExchnage(int generalTypeCode, string priceType, int price, int exchageTypeCode, int exchageAmount)
        {
            this.generalTypeCode = generalTypeCode;
            this.priceType = priceType;
            this.price = price;
            this.exchageTypeCode = exchageTypeCode;
            this.exchageAmount = exchageAmount;
        }

    }
}
