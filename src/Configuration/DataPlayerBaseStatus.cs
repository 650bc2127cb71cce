/*
 * Stores one per-class, per-level stat row: three ints, then hp, stm, four matrix fields, and
 * fourteen floats. The constructor copies all twenty-five arguments into same-named fields.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataPlayerBaseStatus
	{
		public int		generalTypeCode;
		public int		classType;
		public int		level;
		public float		hp;
		public float		stm;
        /// <summary>
        /// The matrix fields mix types: matrixUseStm, matrixMaintainTime and matrixCoolTime are
        /// int, while matrixSlowPecent is float.
        /// </summary>
        public int matrixUseStm;
        public int matrixMaintainTime;
        public float matrixSlowPecent;
        public int matrixCoolTime;
		public float		hpRegenerationPer5Sec;
		public float		stmChrg;
		/// <summary>
		/// attkPowMin and attkPowMax are two separate floats, stored without checking that min ≤
		/// max.
		/// </summary>
		public float		attkPowMin;
		public float		attkPowMax;
		public float		attkSpd;
		public float		crtRt;
		public float		ctrPow;
		public float		crtPowDecr;
		public float		dmgDecr;
		public float		dfsPow;
		public float		avdRt;
		public float		accr;
		public float		stReg;
		public float		coolDecr;
		public float		mvSpd;
		public float	dvFrc;

		public DataPlayerBaseStatus()
		{
		}
        /// <summary>
        /// The matrix parameters sit between stm and hpRegenerationPer5Sec, as in the declarations.
        /// An int argument in a float slot compiles, so order mistakes can go unnoticed.
        /// </summary>
        public DataPlayerBaseStatus(int generalTypeCode, int classType, int level, float hp, float stm, int matrixUseStm, int matrixMaintainTime, float matrixSlowPecent, int matrixCoolTime, float hpRegenerationPer5Sec, float stmChrg, float attkPowMin, float attkPowMax, float attkSpd, float crtRt, float ctrPow, float crtPowDecr, float dmgDecr, float dfsPow, float avdRt, float accr, float stReg, float coolDecr, float mvSpd, float dvFrc)
		{
			this.generalTypeCode = generalTypeCode;
			this.classType = classType;
			this.level = level;
			this.hp = hp;
			this.stm = stm;
            this.matrixUseStm = matrixUseStm;
            this.matrixMaintainTime = matrixMaintainTime;
            this.matrixSlowPecent = matrixSlowPecent;
            this.matrixCoolTime = matrixCoolTime;
			this.hpRegenerationPer5Sec = hpRegenerationPer5Sec;
			this.stmChrg = stmChrg;
			this.attkPowMin = attkPowMin;
			this.attkPowMax = attkPowMax;
			this.attkSpd = attkSpd;
			this.crtRt = crtRt;
			this.ctrPow = ctrPow;
			this.crtPowDecr = crtPowDecr;
			this.dmgDecr = dmgDecr;
			this.dfsPow = dfsPow;
			this.avdRt = avdRt;
			this.accr = accr;
			this.stReg = stReg;
			this.coolDecr = coolDecr;
			this.mvSpd = mvSpd;
			this.dvFrc = dvFrc;
		}
	}
}
