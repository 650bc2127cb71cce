/*
 * Stores one record mixing ints, floats, a bool and two strings. noxItem, equipType and grade
 * repeat the names and types of fields in DataItem, and values are stored exactly as passed.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataItemNoxEnchant
	{
		public int generalTypeCode;

		public bool noxItem;

		public string equipType;

		public string grade;

		public int valueFlag;

		public float valueRecalculate;

		public int valuePencentage;
		public float noxGradeEnchantRate;
		public int enchantMaterialGtc;
		public int enchantMaterialCounts;

		public DataItemNoxEnchant()
		{
		}
		/// <summary>
		/// The constructor alternates float and int parameters (valueRecalculate, valuePencentage,
		/// noxGradeEnchantRate), so callers must keep that positional order. The compiler accepts
		/// an int in a float slot.
		/// </summary>
		public DataItemNoxEnchant( int generalTypeCode, bool noxItem, string equipType, string grade, int valueFlag, float valueRecalculate, int valuePencentage, float noxGradeEnchantRate, int enchantMaterialGtc, int enchantMaterialCounts )
		{
			this.generalTypeCode = generalTypeCode;
			this.noxItem = noxItem;
			this.equipType = equipType;
			this.grade = grade;
			this.valueFlag = valueFlag;
			this.valueRecalculate = valueRecalculate;
			this.valuePencentage = valuePencentage;
			this.noxGradeEnchantRate = noxGradeEnchantRate;
			this.enchantMaterialGtc = enchantMaterialGtc;
			this.enchantMaterialCounts = enchantMaterialCounts;
		}
	}
}
