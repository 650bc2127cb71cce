/*
 * Stores one monster record: two int codes, a grade string, an int, and fifteen float stats ending
 * with dkFrc. The constructor takes the values in declaration order and assigns them unchanged.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataMonster
	{
		public int generalTypeCode;
		public int targetTypeCode;
		public string monsterGradeType;
		public int randomMonsterLevelPart;
		/// <summary>
		/// Every stat from hp through dkFrc is float. This differs from DataMonsterStandardStatus,
		/// where hp is double.
		/// </summary>
		public float hp;
		public float hpRegenerationPer5Sec;
		public float stmChrg;
		public float attkPow;
		public float attkSpd;
		public float crtRt;
		public float ctrPow;
		public float crtPowDecr;
		public float dmgDecr;
		public float dfsPow;
		public float avdRt;
		public float accr;
		public float stReg;
		public float mvSpd;
		public float dkFrc;		// Knock back

		public DataMonster()
		{
		}
		/// <summary>
		/// Fifteen consecutive float parameters follow the first four, so swapping any two still
		/// compiles. Callers must match the declared order field by field.
		/// </summary>
		public DataMonster( int generalTypeCode, int targetTypeCode, string monsterGradeType, int randomMonsterLevelPart, float hp, float hpRegenerationPer5Sec, float stmChrg, float attkPow, float attkSpd, float crtRt, float ctrPow, float crtPowDecr, float dmgDecr, float dfsPow, float avdRt, float accr, float stReg, float mvSpd, float dkFrc )
		{
			this.generalTypeCode = generalTypeCode;
			this.targetTypeCode = targetTypeCode;
			this.monsterGradeType = monsterGradeType;
			this.randomMonsterLevelPart = randomMonsterLevelPart;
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
