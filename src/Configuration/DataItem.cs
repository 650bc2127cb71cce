/*
 * Holds one item's configuration as a flat record of public fields that any holder of a reference
 * can read or overwrite. The class is sealed and marked serializable. An instance is built either
 * empty, with every field at its default, or through the long constructor, which copies each
 * argument into the field of the same name.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	/// <summary>
	/// Runtime serializers that require this attribute, such as BinaryFormatter, reject the type
	/// with a SerializationException if it is removed.
	/// </summary>
	[Serializable]
	public sealed class DataItem
	{
		public int		generalTypeCode;
		public bool		equipable;
		public string	requiredClass;
		public string	itemSetType;
		public int		itemEnable;
		public int		needClass;
		public int		itemGrade;
		public string	grade;
		public int		itemGroup;
		public string	itemDivision;
		public int		weaponType;
		public string	equipType;
		public int		equipSlot;
		public bool		decompositionState;
		public int		decompositionCode;
		public int		upgradeEnable;
		public int		upgradeLimit;
		public int		requiredLevel;
		public int		optionDivision;
		public int		ibAttkPowConstant;
		public int		ibDfsPowConstant;
		public int		ibHpConstant;
		public int		ibStReg;
		public int		itemValue;
		public string	targetInventoryType;
		public string	enableToSell;
		public int		storeSalePrice;
		public bool		storable;
		public string	stackType;
		public int		stackLimitPerSlot;
		public int		possesionCountLimit;
		public int		itemStack;
		public bool		consumable;
		public int		consumeUnit;
		/// <summary>
		/// cooldownTime is the only float here. A float has a 24-bit significand, so whole values
		/// above 16,777,216 are not all stored exactly.
		/// </summary>
		public float	cooldownTime;
		public int		skillLinkId;
		/// <summary>
		/// randomOptionGroup and fixedOptionGroup are long, unlike the other group fields, so they
		/// can exceed int.MaxValue (2,147,483,647). Copying either into an int needs an explicit
		/// cast, which drops the high bits.
		/// </summary>
		public long randomOptionGroup;
		public int		randomOptionCount;
		public int		setGroupId;
		public long fixedOptionGroup;
		public int		transGroupId;
		public int		socketCount;
		public int		promotionItemCode;
		public int		fusionGroupId;
		public int		runeOptionGroupId;
		public bool noxItem;

		/// <summary>
		/// Leaves numbers at 0, bools false and strings null, so readers of an empty instance must
		/// handle null strings.
		/// </summary>
		public DataItem()
		{
		}
		/// <summary>
		/// Parameters follow field declaration order. Long runs share a type, such as the ints from
		/// upgradeEnable to itemValue, so two swapped positional arguments still compile and land
		/// in the wrong fields.
		/// </summary>
		public DataItem( int generalTypeCode, bool equipable, string requiredClass, string itemSetType, int itemEnable, int needClass, int itemGrade, string grade, int itemGroup, string itemDivision, int weaponType, string equipType, int equipSlot, bool decompositionState, int decompositionCode, int upgradeEnable, int upgradeLimit, int requiredLevel, int optionDivision, int ibAttkPowConstant, int ibDfsPowConstant, int ibHpConstant, int ibStReg, int itemValue, string targetInventoryType, string enableToSell, int storeSalePrice, bool storable, string stackType, int stackLimitPerSlot, int possesionCountLimit, int itemStack, bool consumable, int consumeUnit, float cooldownTime, int skillLinkId, long randomOptionGroup, int randomOptionCount, int setGroupId, long fixedOptionGroup, int transGroupId, int socketCount, int promotionItemCode, int fusionGroupId, int runeOptionGroupId, bool noxItem )
		{
            // Each parameter shadows its field. The this. qualifier is what makes the line write
            // the field; without it the parameter is assigned to itself and the field keeps its
            // default.
            this.generalTypeCode = generalTypeCode;
            this.equipable = equipable;
            this.requiredClass = requiredClass;
            this.itemSetType = itemSetType;
            this.itemEnable = itemEnable;
            this.needClass = needClass;
            this.itemGrade = itemGrade;
            this.grade = grade;
            this.itemGroup = itemGroup;
            this.itemDivision = itemDivision;
            this.weaponType = weaponType;
            this.equipType = equipType;
            this.equipSlot = equipSlot;
            this.decompositionState = decompositionState;
            this.decompositionCode = decompositionCode;
            this.upgradeEnable = upgradeEnable;
            this.upgradeLimit = upgradeLimit;
            this.requiredLevel = requiredLevel;
            this.optionDivision = optionDivision;
            this.ibAttkPowConstant = ibAttkPowConstant;
            this.ibDfsPowConstant = ibDfsPowConstant;
            this.ibHpConstant = ibHpConstant;
            this.ibStReg = ibStReg;
            this.itemValue = itemValue;
            this.targetInventoryType = targetInventoryType;
            this.enableToSell = enableToSell;
            this.storeSalePrice = storeSalePrice;
            this.storable = storable;
            this.stackType = stackType;
            this.stackLimitPerSlot = stackLimitPerSlot;
            this.possesionCountLimit = possesionCountLimit;
            this.itemStack = itemStack;
            this.consumable = consumable;
            this.consumeUnit = consumeUnit;
            this.cooldownTime = cooldownTime;
            this.skillLinkId = skillLinkId;
            this.randomOptionGroup = randomOptionGroup;
            this.randomOptionCount = randomOptionCount;
			this.setGroupId = setGroupId;
            this.fixedOptionGroup = fixedOptionGroup;
			this.transGroupId = transGroupId;
			this.socketCount = socketCount;
			this.promotionItemCode = promotionItemCode;
			this.fusionGroupId = fusionGroupId;
			this.runeOptionGroupId = runeOptionGroupId;
			this.noxItem = noxItem;
		}
	}
}
