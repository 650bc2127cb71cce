namespace PelveBex.EvilOfDarkness.Database.Global
{
    /// <summary>
    /// 그냥 Dao는 길이가 짧아서 GlobalDao라는 이름을 붙였다.
    /// </summary>
    public sealed class GlobalDao
    {
        /// <summary>
        /// A single shared instance. Readonly, so it cannot be swapped out after construction.
        /// </summary>
        public readonly DaoTableIgaworksCoupon igaworksCouponDao;

        public GlobalDao()
        {
            igaworksCouponDao = new DaoTableIgaworksCoupon();
        }
    }
}
