using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 룬 옵션 그룹
    /// </summary>
    public sealed class DataRuneOptionGroup
    {
        /// <summary>
        /// Identifier is a long, unlike the int codes used by the other tables.
        /// </summary>
        public long runeOptionGroupId; //* '인덱스,
        public int optionDivision; //* '옵션 구분, 1이면 기본 옵션, 2이면 일반 옵션, 3이면 특수 옵션
        /// <summary>
        /// Held as a string even though the listed values are numbers, so comparisons against it
        /// must be string comparisons.
        /// </summary>
        public string equipType; //* '장비타입, 39 이면 전체, 37이면 투구, 38이면 갑옷, 39이면 신발, 40이면 반지, 41이면 목걸이, 42이면 룬
        public int optionAdjustType; //* '스텟 옵션 종류
        public string optionDataType; //* '옵션 구분 고정값 또는 옵션 구분 확률값
        /// <summary>
        /// Min and max bound a random value stepped by interval, e.g. min 1, max 2, interval 0.5
        /// gives 1, 1.5 or 2; nothing here checks min &lt;= max or interval &gt; 0.
        /// </summary>
        public float optionValueMin; //* '옵션 값, 옵션 구분 고정값, 옵션 구분 확률값의 값
        public float optionValueMax; //* " *생성기에서 인식하는 옵션 값
        public float interval; //* '옵션값을 랜덤으로 생성할 때의 간격
        public int optionRate; //* '옵션 확률

        public DataRuneOptionGroup() { }

        public DataRuneOptionGroup(long runeOptionGroupId, int optionDivision, string equipType, int optionAdjustType, string optionDataType, float optionValueMin, float optionValueMax, float interval, int optionRate)
        {
            this.runeOptionGroupId = runeOptionGroupId;
            this.optionDivision = optionDivision;
            this.equipType = equipType;
            this.optionAdjustType = optionAdjustType;
            this.optionDataType = optionDataType;
            this.optionValueMin = optionValueMin;
            this.optionValueMax = optionValueMax;
            this.interval = interval;
            this.optionRate = optionRate;
        }

    }
}
