/*
 * Stores one per-level stat row: an int level, a double hp, and fourteen float stats. The
 * constructor copies each into its same-named field in declaration order.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataMonsterStandardStatus
	{
		public int level;
		/// <summary>
		/// hp is double here but float in DataMonster. Narrowing it with a cast rounds to the
		/// nearest float, so 16,777,217 becomes 16,777,216.
		/// </summary>
		public double hp;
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
		public float dkFrc;

		public DataMonsterStandardStatus()
		{
		}
		public DataMonsterStandardStatus( int level, double hp, float hpRegenerationPer5Sec, float stmChrg, float attkPow, float attkSpd, float crtRt, float ctrPow, float crtPowDecr, float dmgDecr, float dfsPow, float avdRt, float accr, float stReg, float mvSpd, float dkFrc )
		{
			this.level = level;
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
