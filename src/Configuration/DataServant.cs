using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 가디언 정보
    /// </summary>
    public sealed class DataServant
    {
        /// <summary>
        /// Base guardian record; its stat block repeats field for field in
        /// DataServantLevelUpStatus, so the two should be changed together.
        /// </summary>
        public int generalTypeCode; //*'가디언 고유번호
        public int pieceTypeCode; //*'가디언 소환에 필요한 조각 코드
        public string pieceGainRoot; //*'가디언 조각 획득 경로 문자열
        public string summonGrade; //*'가디언 소환가능 등급
        public float coolTime; //*'소환 대기시간
        public int summonCount; //*'무료 소환가능 횟수
        /// <summary>
        /// Grades are strings here, while DataServantAchievement stores summonGrade as an int.
        /// </summary>
        public string maxGrade; //*'가디언 최대 진화 등급
        public float hp; //*'체력
        public float hpRegenerationPer5Sec; //*'스탯_5초당 HP회복량
        public float stmChrg; //*'스탯_STM회복량
        public float attkPow; //*'스탯_공격력
        /// <summary>
        /// Comment says always 1; nothing here enforces it, so a table value other than 1 is stored
        /// as is.
        /// </summary>
        public float attkSpd; //*'스탯_공격속도 무조건1
        public float crtRt; //*'스탯_치명타확률
        public float ctrPow; //*'스탯_치명타 대미지
        public float crtPowDecr; //*'스탯_치명타 피해 감소
        public float dmgDecr; //*'스탯_대미지량 감소
        public float dfsPow; //*'스탯_방어력
        public float avdRt; //*'스탯_회피
        public float accr; //*'스탯_명중률
        public float stReg; //*'스탯_내성력
        public float mvSpd; //*'스탯_이동속도 무조건1
        public float dkFrc; //*'스탯_돌진가속력

        /// <summary>
        /// Empty instance has null strings and all stats at zero.
        /// </summary>
        public DataServant() { }

        /// <summary>
        /// Twenty-two arguments, most of them float; order must follow the fields exactly since the
        /// compiler cannot catch a swapped stat.
        /// </summary>
        public DataServant(int generalTypeCode, int pieceTypeCode, string pieceGainRoot, string summonGrade, float coolTime, int summonCount, string maxGrade, float hp, float hpRegenerationPer5Sec, float stmChrg, float attkPow, float attkSpd, float crtRt, float ctrPow, float crtPowDecr, float dmgDecr, float dfsPow, float avdRt, float accr, float stReg, float mvSpd, float dkFrc)
        {
            this.generalTypeCode = generalTypeCode;
            this.pieceTypeCode = pieceTypeCode;
            this.pieceGainRoot = pieceGainRoot;
            this.summonGrade = summonGrade;
            this.coolTime = coolTime;
            this.summonCount = summonCount;
            this.maxGrade = maxGrade;
            this.hp = hp;
            this.hpRegenerationPer5Sec = hpRegenerationPer5Sec;
            this.stmChrg = stmChrg;
            this.attkPow = attkPow;
            this.attkSpd = attkSpd;
            this.crtRt = crtRt;
            this.ctrPow = ctrPow;
            this.crtPowDecr = crtPowDecr;
            this.dmgDecr = dmgDecr;
            this.dfsPow = dfsPow;
            this.avdRt = avdRt;
            this.accr = accr;
            this.stReg = stReg;
            this.mvSpd = mvSpd;
            this.dkFrc = dkFrc;
        }

    }
}
