/*
 * Maps a coupon reward group to one item code and count, so a group with several items takes
 * several instances.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataEventCouponReward
    {
        /// <summary>
        /// A long, so it can hold values beyond the int range.
        /// </summary>
        public long couponRewardGroup;
        public int itemGtc;
        public int itemCount;

        public   DataEventCouponReward()
        {

        }

        public   DataEventCouponReward( long couponRewardGroup, int itemGtc, int itemCount )
        {
            this.couponRewardGroup = couponRewardGroup;
            this.itemGtc = itemGtc;
            this.itemCount = itemCount;
        }
    }
}
