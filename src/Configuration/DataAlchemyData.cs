/*
 * Carries fifteen public values, seven ints, seven strings and one bool, and does nothing beyond
 * storing them. The full constructor copies each argument straight into the field of the same
 * name, so nothing is checked or converted on the way in.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataAlchemyData
    {
        public int alchemyId;

        public string alchemyType;

        public string possibleConversionType;

        public string itemDivision;

        public string equipType;

        public string itemSetType;

        public string inventoryType;

        public bool noxItem;

        public string grade;

        public int itemUpgradeLevel;

        public int alchemyGoldCost;

        /// <summary>
        /// The same field name appears on DataAlchemyMaterial, where it is that class's first
        /// constructor argument.
        /// </summary>
        public int alchemyMaterialGroupId;

        public int needGuardianStoneCount;

        public int guardianStoneLv;

        public int resultItemGroupId;

        public DataAlchemyData() { }
        /// <summary>
        /// Parameters follow field declaration order. Any two strings can be swapped with each
        /// other, and so can any two ints, and either swap compiles silently.
        /// </summary>
        public DataAlchemyData(int alchemyId, string alchemyType, string possibleConversionType, string itemDivision,
        string equipType, string itemSetType, string inventoryType, bool noxItem, string grade, int itemUpgradeLevel,
        int alchemyGoldCost, int alchemyMaterialGroupId, int needGuardianStoneCount, int guardianStoneLv, int resultItemGroupId)
        {
            this.alchemyId = alchemyId;
            this.alchemyType = alchemyType;
            this.possibleConversionType = possibleConversionType;
            this.itemDivision = itemDivision;
            this.equipType = equipType;
            this.itemSetType = itemSetType;
            this.inventoryType = inventoryType;
            this.noxItem = noxItem;
            this.grade = grade;
            this.itemUpgradeLevel = itemUpgradeLevel;
            this.alchemyGoldCost = alchemyGoldCost;
            this.alchemyMaterialGroupId = alchemyMaterialGroupId;
            this.needGuardianStoneCount = needGuardianStoneCount;
            this.guardianStoneLv = guardianStoneLv;
            this.resultItemGroupId = resultItemGroupId;
        }
    }
}
