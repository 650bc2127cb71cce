/*
 * Defines one craft recipe: the result item id, a rate, a set limit, a min and max result count, a
 * material group id, a cost and a material need type.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataCraftItem
    {
        public int craftId;
        public int resultItemId;
        public int craftRate;
        public int craftSetLimit;
        /// <summary>
        /// Min and max are stored as given, with no check that the min is at most the max.
        /// </summary>
        public int resultItemCountMin;
        public int resultItemCountMax;
        /// <summary>
        /// Same name and int type as DataCraftMaterial.craftMaterialGroupId, and
        /// craftMateriaNeedType appears in both classes; the recipe stores ids, not material
        /// records.
        /// </summary>
        public int craftMaterialGroupId;
        public int craftCost;//TryCraft
        public int craftMateriaNeedType;

        public   DataCraftItem()
        {

        }

        public   DataCraftItem( int craftId, int resultItemId, int craftRate, int craftSetLimit, int resultItemCountMin, int resultItemCountMax, int craftMaterialGroupId, int craftCost, int craftMateriaNeedType )
        {
            this.craftId = craftId;
            this.resultItemId = resultItemId;
            this.craftRate = craftRate;
            this.craftSetLimit = craftSetLimit;
            this.resultItemCountMin = resultItemCountMin;
            this.resultItemCountMax = resultItemCountMax;
            this.craftMaterialGroupId = craftMaterialGroupId;
            this.craftCost = craftCost;
            this.craftMateriaNeedType = craftMateriaNeedType;
        }
    }
}
