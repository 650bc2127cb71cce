/*
 * Manages coupon campaign rows through GlobalConnector.dbConnector, whose connector is fetched by
 * the name "eod_global". Deletion is soft: Delete sets isDelete and records who deleted the row
 * and when. The single-campaign Select adds isDelete = false to its key, so deleted campaigns are
 * not matched. Insert creates each row in the undeleted state that Delete later changes.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PelveBex.EvilOfDarkness.Database.Global
{
    public sealed class DaoTableIgaworksCoupon
    {
        /// <summary>
        /// Reads every campaign together with its audit fields, and the true argument is passed
        /// unchanged to the connector. This column list leaves out isLotto1 to isLotto5, which only
        /// the single-campaign Select requests.
        /// </summary>
        public IList<TableIgaworksCoupon> Select()
        {
            var columns = new[]
            {
                "campaignKey",
                "validNicknameCreationDate",
                "reward1",
                "count1",
                "reward2",
                "count2",
                "reward3",
                "count3",
                "reward4",
                "count4",
                "reward5",
                "count5",
                "isDelete",
                "deletedAdministrator",
                "deletedDatetime",
                "disposer",
                "reasonText",
                "creationDatetime"
            };
            return GlobalConnector.dbConnector.Select<TableIgaworksCoupon>(columns, true);
        }

        /// <summary>
        /// campaignKey is used only in the key and is not among the requested columns. Pairing it
        /// with isDelete = false keeps rows already passed to Delete out of the result.
        /// </summary>
        public TableIgaworksCoupon Select(string campaignKey)
        {
            var key = new
            {
                campaignKey,
                isDelete = false
            };
            var columns = new[]
            {
                "validNicknameCreationDate",
                "reward1",
                "count1",
                "isLotto1",
                "reward2",
                "count2",
                "isLotto2",
                "reward3",
                "count3",
                "isLotto3",
                "reward4",
                "count4",
                "isLotto4",
                "reward5",
                "count5",
                "isLotto5"
            };
            return GlobalConnector.dbConnector.SingleSelect<TableIgaworksCoupon>(key, columns);
        }

        /// <summary>
        /// Only the three delete fields are set and named in columns; campaignKey reaches Update
        /// through the key object alone.
        /// </summary>
        public void Delete(string campaignKey, string deletedAdministrator)
        {
            var record = new TableIgaworksCoupon();
            record.isDelete = true;
            record.deletedAdministrator = deletedAdministrator;
            record.deletedDatetime = DateTime.Now;

            var key = new
            {
                campaignKey
            };
            var columns = new[]
            {
                "isDelete",
                "deletedAdministrator",
                "deletedDatetime"
            };
            GlobalConnector.dbConnector.Update(record, key, columns);
        }
        public void Insert(string campaignKey, DateTime validNicknameCreationDate,
            int reward1, int count1, bool isLotto1,
            int reward2, int count2, bool isLotto2,
            int reward3, int count3, bool isLotto3,
            int reward4, int count4, bool isLotto4,
            int reward5, int count5, bool isLotto5,
            string disposer, string reasonText)
        {
            var record = new TableIgaworksCoupon();
            record.campaignKey = campaignKey;
            record.validNicknameCreationDate = validNicknameCreationDate;
            record.reward1 = reward1;
            record.count1 = count1;
            record.isLotto1 = isLotto1;
            record.reward2 = reward2;
            record.count2 = count2;
            record.isLotto2 = isLotto2;
            record.reward3 = reward3;
            record.count3 = count3;
            record.isLotto3 = isLotto3;
            record.reward4 = reward4;
            record.count4 = count4;
            record.isLotto4 = isLotto4;
            record.reward5 = reward5;
            record.count5 = count5;
            record.isLotto5 = isLotto5;
            // A new row starts undeleted, with an empty administrator name and deletedDatetime set
            // to PelveBex.TimeUtility.MySQL.DateTimeMinimum, until Delete overwrites all three.
            record.isDelete = false;
            record.deletedAdministrator = string.Empty;
            record.deletedDatetime = PelveBex.TimeUtility.MySQL.DateTimeMinimum;
            record.disposer = disposer;
            record.reasonText = reasonText;
            record.creationDatetime = DateTime.Now;

            GlobalConnector.dbConnector.Insert(record);
        }
    }
}
