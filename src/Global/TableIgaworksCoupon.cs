/*
 * Holds one coupon campaign row: five reward slots, each made of a reward, a count and an isLotto
 * flag, plus soft-delete and creation audit fields. DaoTableIgaworksCoupon fills it field by field
 * through the parameterless constructor. The long constructor takes every field in declaration
 * order.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Global
{
    public sealed class TableIgaworksCoupon
    {
        /// <summary>
        /// The key that DaoTableIgaworksCoupon uses to select and delete a campaign.
        /// </summary>
        public string campaignKey;
        public DateTime validNicknameCreationDate;
        /// <summary>
        /// Slot 1 of 5; each slot N groups rewardN, countN and isLottoN, and all five follow the
        /// same three-field pattern.
        /// </summary>
        public int reward1;
        public int count1;
        public bool isLotto1;
        public int reward2;
        public int count2;
        public bool isLotto2;
        public int reward3;
        public int count3;
        public bool isLotto3;
        public int reward4;
        public int count4;
        public bool isLotto4;
        public int reward5;
        public int count5;
        public bool isLotto5;
        /// <summary>
        /// isDelete, deletedAdministrator and deletedDatetime are written together by
        /// DaoTableIgaworksCoupon.Delete. Insert starts them as false, empty and
        /// PelveBex.TimeUtility.MySQL.DateTimeMinimum.
        /// </summary>
        public bool isDelete;
        public string deletedAdministrator;
        public DateTime deletedDatetime;
        public string disposer;
        public string reasonText;
        public DateTime creationDatetime;

        /// <summary>
        /// Leaves every field at its default: null strings, zero numbers, false flags and
        /// DateTime.MinValue. This suits partial records whose unset fields are not named in a
        /// column list.
        /// </summary>
        public TableIgaworksCoupon()
        {
        }

        public TableIgaworksCoupon(string campaignKey, DateTime validNicknameCreationDate,
            int reward1, int count1, bool isLotto1,
            int reward2, int count2, bool isLotto2,
            int reward3, int count3, bool isLotto3,
            int reward4, int count4, bool isLotto4,
            int reward5, int count5, bool isLotto5,
            bool isDelete, string deletedAdministrator, DateTime deletedDatetime,
            string disposer, string reasonText, DateTime creationDatetime)
        {
            this.campaignKey = campaignKey;
            this.validNicknameCreationDate = validNicknameCreationDate;
            this.reward1 = reward1;
            this.count1 = count1;
            this.isLotto1 = isLotto1;
            this.reward2 = reward2;
            this.count2 = count2;
            this.isLotto2 = isLotto2;
            this.reward3 = reward3;
            this.count3 = count3;
            this.isLotto3 = isLotto3;
            this.reward4 = reward4;
            this.count4 = count4;
            this.isLotto4 = isLotto4;
            this.reward5 = reward5;
            this.count5 = count5;
            this.isLotto5 = isLotto5;
            this.isDelete = isDelete;
            this.deletedAdministrator = deletedAdministrator;
            this.deletedDatetime = deletedDatetime;
            this.disposer = disposer;
            this.reasonText = reasonText;
            this.creationDatetime = creationDatetime;
        }
    }
}
