/*
 * Describes one product that can appear in a guardian piece shop slot, using public fields set
 * directly or through the full constructor. No logic runs here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 가디언 조각 상점
    /// </summary>
    public sealed class DataServantPieceStoreProduct
    {
        public int generalTypeCode; //*'상점 코드
        public int productSlot; //*'상점 UI판매슬롯
        /// <summary>
        /// Unlike the float rates in other tables, dropRate is an int, so it holds whole numbers
        /// only.
        /// </summary>
        public int dropRate; //*'상점 상품 등장확률
        public int itemTypeCode; //*'상품코드
        public int itemCount; //*'상품 수량
        /// <summary>
        /// buyType is a free string; nothing restricts it to known values.
        /// </summary>
        public string buyType; //*'가격_구매 타입
        public int price; //*'구매가격

        public DataServantPieceStoreProduct() { }

        public DataServantPieceStoreProduct(int generalTypeCode, int productSlot, int dropRate, int itemTypeCode, int itemCount, string buyType, int price)
        {
            this.generalTypeCode = generalTypeCode;
            this.productSlot = productSlot;
            this.dropRate = dropRate;
            this.itemTypeCode = itemTypeCode;
            this.itemCount = itemCount;
            this.buyType = buyType;
            this.price = price;
        }

    }
}
