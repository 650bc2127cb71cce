/*
 * One material line of a craft material group: a material number, a need type, and the item id and
 * count required.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataCraftMaterial
    {
        public int craftMaterialGroupId;
        /// <summary>
        /// Instances are plain values; no field here is enforced to be unique.
        /// </summary>
        public int craftMaterialNum;
        public int craftMateriaNeedType;
        public int materialItemId;
        public int materialItemCount;

        public   DataCraftMaterial()
        {

        }
        public   DataCraftMaterial( int craftMaterialGroupId, int craftMaterialNum, int craftMateriaNeedType, int materialItemId, int materialItemCount )
        {
            this.craftMaterialGroupId = craftMaterialGroupId;
            this.craftMaterialNum = craftMaterialNum;
            this.craftMateriaNeedType = craftMateriaNeedType;
            this.materialItemId = materialItemId;
            this.materialItemCount = materialItemCount;
        }
    }
}
