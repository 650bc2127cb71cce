/*
 * Gathers cross-table lookups and writes: finding players by nickname, and reading a user's
 * characters and a character's skills, items, stage record, guardian stones, servants and worth
 * amounts. It also reads and sends posts and rewrites authentication numbers. Most methods pass a
 * where object and column list to GameConnector.dbConnector, and every read passes its optional
 * withNolock flag straight through. SearchUserByNicknames, GetPosts and the Update*Out methods
 * build SQL text themselves, from escaped strings or from ulong values whose text is only digits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class ToolDao
    {
        /// <summary>
        /// Reads one player through SingleSelect, selecting thirteen columns.
        /// </summary>
        public TablePlayer SearchUserByNickname(string nickname, bool withNolock = false)
        {
            var where = new { nickname };
            string[] columns = { "userId",  "nickname", "vipPoint", "guardianLevel", "guardianExperience", "moneyGamecashByBonus", "moneyGamecashByPurchase", "friendshipPoint", "remainMonthlyRewardCount", "currentBoughtPremiumPackage", "deletableFriendCount", "lastPlayedCharacter", "joinedGuildId" };
            return GameConnector.dbConnector.SingleSelect<TablePlayer>(where, columns, withNolock);
        }

        /// <summary>
        /// Nicknames are escaped by doubling backslashes and single quotes before they go inside
        /// quotes in the SQL text, and null becomes an empty string. An empty list finds no users.
        /// </summary>
        public IList<TablePlayer> SearchUserByNicknames(IList<string> nicknames, bool withNolock = false)
        {
            if (nicknames.Count == 0)
                return new List<TablePlayer>();

            string where = "WHERE `nickname` IN (";
            for (int i = 0; i < nicknames.Count; i++)
            {
                // Backslashes are doubled before quotes are. For example, ["a", "o'b"] builds
                // WHERE `nickname` IN ('a', 'o''b').
                string name = (nicknames[i] ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
                if (i == nicknames.Count - 1)
                    where += "'" + name + "'";
                else
                    where += "'" + name + "', ";
            }

            where += ")";

            string[] columns = { "userId", "nickname" };
            // This Select overload receives raw WHERE text rather than a where object and returns
            // only userId and nickname.
            return GameConnector.dbConnector.Select<TablePlayer>(where, columns, withNolock);
        }

        public IList<TablePlayerCharacter> GetPlayerCharacters(ulong userId, bool withNolock = false)
        {
            // The userId argument is matched against the ownerUserId column, so this lists the
            // characters owned by that user.
            var where = new { ownerUserId = userId };
            // ReSharper disable once RedundantArgumentDefaultValue
            string[] columns = { "characterId", "characterClassType", "level", "experience", "moneyGameplay", "admission", "admissionRechargeDatetime", "riftKeystone", "stageEffectTickets", "itemInventoryExtensionGrade", "skillPointByPurchase", "skillPointResetCount" };
            return GameConnector.dbConnector.Select<TablePlayerCharacter>(where, columns, withNolock);
        }

        public IList<TableSkill> GetSkills(ulong characterId, bool withNolock = false)
        {
            var where = new { characterId };
            string[] columns = { "skillCode", "enhanceLevel" };

            return GameConnector.dbConnector.Select<TableSkill>(where, columns, withNolock);
        }

        public IList<TableEquipmentItem> GetEquipmentItems(ulong characterId, bool withNolock = false)
        {
            // Only items whose state equals eItemState.ACTIVE, cast to sbyte, are returned.
            var where = new { ownerCharacterId = characterId, state = (sbyte)eItemState.ACTIVE };
            string[] columns = { "itemId", "itemCode", "enhanceLevel", "creationDatetime" };

            return GameConnector.dbConnector.Select<TableEquipmentItem>(where, columns, withNolock);
        }

        public TableStageRecord GetStageRecord(ulong characterId, bool withNolock = false)
        {
            var where = new { characterId };
            string[] columns = { "normalFarPlayedActNumber", "normalFarPlayedStageNumberInAct" };

            // Returns only the two normal-mode furthest-played fields.
            return GameConnector.dbConnector.SingleSelect<TableStageRecord>(where, columns, withNolock);
        }

        public IList<TableGuardianStone> GetGuardianStones(ulong characterId, bool withNolock = false)
        {
            var where = new { characterId };
            string[] columns = { "guardianStoneCode", "enhanceLevel" };

            return GameConnector.dbConnector.Select<TableGuardianStone>(where, columns, withNolock);
        }

        public IList<TableServant> GetServants(ulong characterId, bool withNolock = false)
        {
            var where = new { characterId };
            string[] columns = { "servantCode", "grade", "level", "experience" };

            return GameConnector.dbConnector.Select<TableServant>(where, columns, withNolock);
        }

        public IList<TableWorth> GetWorthes(ulong characterId, bool withNolock = false)
        {
            var where = new { characterId };
            string[] columns = { "worthCode", "amount" };

            return GameConnector.dbConnector.Select<TableWorth>(where, columns, withNolock);
        }

        public IList<TablePost> GetPosts(ulong userId, bool withNolock = false)
        {
            // The raw text uses the database names receiver_id and received_datetime and orders
            // the newest posts first. userId is a ulong, so the interpolation inserts digits only.
            string where = $"WHERE receiver_id = {userId} ORDER BY received_datetime DESC";
            string[] columns = { "no", "senderId", "receiverCharacterId", "textKey", "itemCode", "amount", "state", "receivedDatetime" };

            return GameConnector.dbConnector.Select<TablePost>(where, columns, withNolock);
        }

        public void SendPost(IList<TablePost> posts)
        {
            // Hands the whole list to one Insert call, unchanged.
            GameConnector.dbConnector.Insert(posts);
        }

        public void UpdateAllUserOut()
        {
            // In one statement, sets authentication_number to user_id on every player row whose
            // user_id is above zero.
            string query = "update table_player set authentication_number = user_id where user_id > 0";
            GameConnector.dbConnector.DirectlyQuery(query);
        }
        public void UpdateUserOut(ulong userId)
        {
            // The leading space separates the where text from the SET clause it is appended to.
            var where = " WHERE `user_id` = " + userId;
            string query = "update table_player set authentication_number = user_id" + where;
            GameConnector.dbConnector.DirectlyQuery(query);
        }
        /// <summary>
        /// The closing bracket is written after the last id; an empty list changes nothing.
        /// </summary>
        public void UpdateUsersOut(IList<ulong> userIds)
        {
            // For example, ids [5, 9] build " WHERE `user_id` IN (5, 9)", which is then appended
            // after the SET clause.
            if (userIds.Count == 0)
                return;

            var where = " WHERE `user_id` IN (";
            for (int i = 0; i < userIds.Count; i++)
            {
                ulong userId = userIds[i];
                if (i == userIds.Count - 1)
                    where += userId + ")";
                else
                    where += userId + ", ";
            }

            string query = "update table_player set authentication_number = user_id" + where;
            GameConnector.dbConnector.DirectlyQuery(query);
        }
    }
}
