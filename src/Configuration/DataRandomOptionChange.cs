/*
 * Stores one option-change row: an int code, a long group id, two strings, and int item and count
 * fields. All are copied unchanged.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataRandomOptionChange
	{
		public int randomOptionChangeCode;
		/// <summary>
		/// optionRandomGroupId is long, matching DataOptionItemRandom.optionRandomGroupId.
		/// </summary>
		public long optionRandomGroupId;
		public string equipType;
		/// <summary>
		/// itemDivision is int here but string in DataItem. Comparing the two needs an explicit
		/// conversion.
		/// </summary>
		public int itemDivision;
		public int itemGrade;
		public string grade;
		public int gemNeedItem1;
		public int gemItemCount1;
		public int chargeCost;
		/// <summary>
		/// Rune requirements pair by suffix: runeNeedItem1 with runeItemCount1, and so on up to 3.
		/// All are int and 0 when unset.
		/// </summary>
		public int runeNeedItem1;
		public int runeItemCount1;
		public int runeNeedItem2;
		public int runeItemCount2;
		public int runeNeedItem3;
		public int runeItemCount3;

		public DataRandomOptionChange()
		{
		}
		public DataRandomOptionChange( int randomOptionChangeCode, long optionRandomGroupId, string equipType, int itemDivision, int itemGrade, string grade, int gemNeedItem1, int gemItemCount1, int chargeCost, int runeNeedItem1, int runeItemCount1, int runeNeedItem2, int runeItemCount2, int runeNeedItem3, int runeItemCount3 )
		{
			this.randomOptionChangeCode = randomOptionChangeCode;
			this.optionRandomGroupId = optionRandomGroupId;
			this.equipType = equipType;
			this.itemDivision = itemDivision;
			this.itemGrade = itemGrade;
			this.grade = grade;
			this.gemNeedItem1 = gemNeedItem1;
			this.gemItemCount1 = gemItemCount1;
			this.chargeCost = chargeCost;
			this.runeNeedItem1 = runeNeedItem1;
			this.runeItemCount1 = runeItemCount1;
			this.runeNeedItem2 = runeNeedItem2;
			this.runeItemCount2 = runeItemCount2;
			this.runeNeedItem3 = runeNeedItem3;
			this.runeItemCount3 = runeItemCount3;
		}
	}
}
