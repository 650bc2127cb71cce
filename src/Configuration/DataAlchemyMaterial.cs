/*
 * Holds three integers, alchemyMaterialGroupId, materialItemTypeCode and materialItemCount,
 * settable directly or through a constructor that takes them in that order.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataAlchemyMaterial
    {
        public int alchemyMaterialGroupId;

        public int materialItemTypeCode;

        public int materialItemCount;

        /// <summary>
        /// Leaves all three fields at 0.
        /// </summary>
        public DataAlchemyMaterial() { }
        public DataAlchemyMaterial(int alchemyMaterialGroupId, int materialItemTypeCode, int materialItemCount)
        {
            this.alchemyMaterialGroupId = alchemyMaterialGroupId;
            this.materialItemTypeCode = materialItemTypeCode;
            this.materialItemCount = materialItemCount;
        }
    }
}
