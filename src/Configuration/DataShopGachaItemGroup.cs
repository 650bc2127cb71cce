/*
 * Holds one entry of a gacha item group: item code, count, class filter string and rate. Rows are
 * tied to a group only by sharing gachaItemGroupCode, and no code here collects or normalises
 * them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 에코샵 가차 그룹 테이블
    /// </summary>
    public sealed class DataShopGachaItemGroup
    {
        public int gachaItemGroupCode; //* '아이템 그룹코드
        public int itemCode; //* '상품코드
        public int itemCount; //* '상품 수량
        public string requiredClass; //* '직업군 적용 확률적용여부
        /// <summary>
        /// groupRate is a float here, while DataShopGachaGradeGroup declares a field of the same
        /// name as a double.
        /// </summary>
        public float groupRate; //* '가챠아이템 드랍률

        public DataShopGachaItemGroup() { }

        public DataShopGachaItemGroup(int gachaItemGroupCode, int itemCode, int itemCount, string requiredClass, float groupRate)
        {
            this.gachaItemGroupCode = gachaItemGroupCode;
            this.itemCode = itemCode;
            this.itemCount = itemCount;
            this.requiredClass = requiredClass;
            this.groupRate = groupRate;
        }

    }
}
