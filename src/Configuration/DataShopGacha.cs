using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 가차 에코샵
    /// </summary>
    public sealed class DataShopGacha
    {
        public int generalTypeCode; //* '상품 코드
        public int iconImageCode; //* '아이콘 이미지 코드
        public int pullCount; //* '뽑는 횟수
        public int gachaRewardCode; //* '보상 코드
        /// <summary>
        /// Count of discounted repurchases; no upper bound is applied here.
        /// </summary>
        public int rePurchaseCount; //* '알뜰구매 가능 횟수
        /// <summary>
        /// String tag compared by name, so values must match the listed spellings exactly.
        /// </summary>
        public string gachaType; //* '가챠 타입, 강화구슬 : GachaStrengthen, 강화석 : GachaStone, 가디언 코스튬 : GachaAttackMotion
        public string priceType; //* '가격타입
        public int price; //* '구매가격
        public int mileageTypeCode; //* '마일리지 아이템의 고유번호
        public int mileageAmount; //* '마일리지 추가량
        /// <summary>
        /// Points to DataShopGachaGradeGroup rows, which in turn point to DataShopGachaItemGroup
        /// rows.
        /// </summary>
        public int gachaGradeGroupCode; //* '기본 뽑기 항목 그룹 코드
        public int bonusGachaGradeGroupCode; //* '보너스 확률 획득 가능 항목 그룹 코드
        public int addRewardItemCode; //* '보너스 추가 보상 코드
        public int addRewardItemCount; //* '보너스 추가 보상 수량
        public int freeGachaDelayTime; //* '무료 결제 가능 시간 간격
        public int freeGachaMaxCount; //* '무료 결제 가능 횟수

        /// <summary>
        /// Empty instance leaves gachaType and priceType null and every code at zero.
        /// </summary>
        public DataShopGacha() { }

        public DataShopGacha(int generalTypeCode, int iconImageCode, int pullCount, int gachaRewardCode, int rePurchaseCount, string gachaType, string priceType, int price, int mileageTypeCode, int mileageAmount, int gachaGradeGroupCode, int bonusGachaGradeGroupCode, int addRewardItemCode, int addRewardItemCount, int freeGachaDelayTime, int freeGachaMaxCount)
        {
            this.generalTypeCode = generalTypeCode;
            this.iconImageCode = iconImageCode;
            this.pullCount = pullCount;
            this.gachaRewardCode = gachaRewardCode;
            this.rePurchaseCount = rePurchaseCount;
            this.gachaType = gachaType;
            this.priceType = priceType;
            this.price = price;
            this.mileageTypeCode = mileageTypeCode;
            this.mileageAmount = mileageAmount;
            this.gachaGradeGroupCode = gachaGradeGroupCode;
            this.bonusGachaGradeGroupCode = bonusGachaGradeGroupCode;
            this.addRewardItemCode = addRewardItemCode;
            this.addRewardItemCount = addRewardItemCount;
            this.freeGachaDelayTime = freeGachaDelayTime;
            this.freeGachaMaxCount = freeGachaMaxCount;
        }

    }
}
