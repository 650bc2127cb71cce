/*
 * Records, for each character and servant grade, whether the collection reward has been taken, in
 * table_servant_collection_reward through GameConnector.dbConnector. Rows are keyed by character
 * ID and grade. The grade enum is cast to sbyte wherever it is stored or matched, so both sides
 * use the same value.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 'table_servant_collection_reward' row formatter
    /// </summary>
    public sealed class ServantCollectionRewardDao
    {
        public IList<TableServantCollectionReward> Select(ulong characterId)
        {
            object whereQuery = new { characterId };
            var selectParam = new[] { "characterId", "servantGrade", "isRewarded", "updateDatetime" };
            return GameConnector.dbConnector.Select<TableServantCollectionReward>(whereQuery, selectParam);
        }

        /// <summary>
        /// Unlike the list overload, this one matches a single grade and passes no column list.
        /// </summary>
        public TableServantCollectionReward Select(ulong characterId, TableEnum.eSummonGrade servantGrade)
        {
            object whereQuery = new { characterId, servantGrade = (sbyte)servantGrade };
            return GameConnector.dbConnector.SingleSelect<TableServantCollectionReward>(whereQuery);
        }

        public void Insert(ulong characterId, TableEnum.eSummonGrade servantGrade, bool isRewarded)
        {
            var tableData = new TableServantCollectionReward(characterId, (sbyte)servantGrade, isRewarded, DateTime.Now);
            var insertParam = new[] { "characterId", "servantGrade", "isRewarded", "updateDatetime" };

            GameConnector.dbConnector.Insert<TableServantCollectionReward>(tableData, insertParam);
        }

        public void Update(ulong characterId, TableEnum.eSummonGrade servantGrade, bool isRewarded)
        {
            // The whole row is built, but only isRewarded and a fresh updateDatetime are written.
            // The key fields are used only in the where object.
            var tableData = new TableServantCollectionReward(characterId, (sbyte)servantGrade, isRewarded, DateTime.Now);

            object whereQuery = new { characterId, servantGrade = (sbyte)servantGrade };
            var updateParam = new[] { "isRewarded", "updateDatetime" };

            GameConnector.dbConnector.Update<TableServantCollectionReward>(tableData, whereQuery, updateParam);
        }
    }
}
