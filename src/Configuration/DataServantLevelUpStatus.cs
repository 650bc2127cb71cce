/*
 * Holds one row of guardian stat values keyed by generalTypeCode. After the code, the fifteen
 * float stats match the stat fields of DataServant in name and order. An instance made by the
 * empty constructor starts with every field at zero until it is assigned, and the full constructor
 * sets all sixteen fields at once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 가디언 기본 스테이터스
    /// </summary>
    public sealed class DataServantLevelUpStatus
    {
        public int generalTypeCode; //*'가디언 고유번호
        public float hp; //*'체력
        public float hpRegenerationPer5Sec; //*'스탯_5초당 HP회복량
        public float stmChrg; //*'스탯_STM회복량
        public float attkPow; //*'스탯_공격력
        /// <summary>
        /// The constructor stores attkSpd exactly as passed; no code here forces the value
        /// described in the existing comment.
        /// </summary>
        public float attkSpd; //*'스탯_공격속도 무조건1
        public float crtRt; //*'스탯_치명타확률
        public float ctrPow; //*'스탯_치명타 대미지
        public float crtPowDecr; //*'스탯_치명타 피감
        public float dmgDecr; //*'스탯_대미지량 감소
        public float dfsPow; //*'스탯_방어력
        public float avdRt; //*'스탯_회피
        public float accr; //*'스탯_명중률
        public float stReg; //*'스탯_내성력
        /// <summary>
        /// Like attkSpd, mvSpd is stored as passed, with no clamping or default applied.
        /// </summary>
        public float mvSpd; //*'스탯_이동속도 무조건1
        public float dkFrc; //*'스탯_돌진가속력

        public DataServantLevelUpStatus() { }

        /// <summary>
        /// Sixteen positional parameters: one int followed by fifteen floats. A swapped pair of
        /// stat arguments compiles and is stored without notice, so named arguments are the safer
        /// way to call it.
        /// </summary>
        public DataServantLevelUpStatus(int generalTypeCode, float hp, float hpRegenerationPer5Sec, float stmChrg, float attkPow, float attkSpd, float crtRt, float ctrPow, float crtPowDecr, float dmgDecr, float dfsPow, float avdRt, float accr, float stReg, float mvSpd, float dkFrc)
        {
            this.generalTypeCode = generalTypeCode;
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
