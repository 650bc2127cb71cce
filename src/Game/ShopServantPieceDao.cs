/*
 * Keeps one servant piece shop row per user, read with SingleSelect by userId. Insert and Update
 * both build the full row through the TableShopServantPiece constructor. Update then rewrites
 * productList, isBought, refreshedCountByGem and refreshedDatetime for that userId.
 */
using System;
using PelveBex.EvilOfDarkness.Database.Game;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class ShopServantPieceDao
    {
        public TableShopServantPiece Select(ulong userId)
        {
            var where = new { userId };
            var by = new[] { "productList", "isBought", "refreshedDatetime" };
            return GameConnector.dbConnector.SingleSelect<TableShopServantPiece>(where, by);
        }

        /// <summary>
        /// productList is stored as a single string and isBought as an int; how they are encoded is
        /// up to the caller and the row type.
        /// </summary>
        public void Insert(ulong userId, string productList, int isBought, int refreshedCountByGem, DateTime refreshedDatetime)
        {
            var column = new TableShopServantPiece(userId, productList, isBought, refreshedCountByGem, refreshedDatetime);
            GameConnector.dbConnector.Insert<TableShopServantPiece>(column);
        }

        public void Update(ulong userId, string productList, int isBought, int refreshedCountByGem, DateTime refreshedDatetime)
        {
            var column = new TableShopServantPiece(userId, productList, isBought, refreshedCountByGem, refreshedDatetime);
            // userId is the whole key, so this update touches the user's single shop row.
            object where = new { userId };
            var doColumns = new[] { "productList", "isBought", "refreshedCountByGem", "refreshedDatetime" };
            GameConnector.dbConnector.Update<TableShopServantPiece>(column, where, doColumns);
        }
    }
}
