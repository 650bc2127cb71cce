using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 에코샵 가차 상품 등급 테이블
    /// </summary>
    public sealed class DataShopGachaGradeGroup
    {
        /// <summary>
        /// Several rows can share a group code, one per item group it may roll.
        /// </summary>
        public int gachaGradeGroupCode; //* 'ID, 그룹 코드
        public int gachaItemGroupCode; //* '아이템 그룹코드
        /// <summary>
        /// A double, while the item group rate in DataShopGachaItemGroup is a float.
        /// </summary>
        public double groupRate; //* '아이템 그룹 드럅

        public DataShopGachaGradeGroup() { }

        public DataShopGachaGradeGroup(int gachaGradeGroupCode, int gachaItemGroupCode, double groupRate)
        {
            this.gachaGradeGroupCode = gachaGradeGroupCode;
            this.gachaItemGroupCode = gachaItemGroupCode;
            this.groupRate = groupRate;
        }

    }
}
