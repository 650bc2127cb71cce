/*
 * Reads and writes rows of the account_relationship table through the shared
 * AuthenticationConnector.dbConnector, linking an account string to a user id and a relation type
 * with a related flag. The existence checks build raw WHERE text. Insert, update and select
 * instead pass anonymous objects, whose property names pick the filter columns, and string arrays
 * of member names, which pick the columns written or read. The class keeps no state between calls.
 */
using System;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Authentication
{
    /// <summary>
    /// ※ 「account_relationship」テーブルを操作するクラス
    /// </summary>
    public sealed class AccountRelationshipDao
    {
        /// <summary>
        /// プレイヤーが連携設定をしているかどうか
        /// </summary>
        public bool Exist(string account, bool onlyRelated, bool withNolock = false)
        {
            // A null account becomes empty. Backslashes are doubled first and single quotes
            // doubled next, so the value a\b'c is embedded as a\\b''c inside the quoted literal.
            string escapedAccount = (account ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
            // When onlyRelated is true, a match also needs related = 1, so an account whose link
            // was cleared by Update counts as absent. When it is false, any row for the account
            // counts.
            string whereSql = onlyRelated
                    ? $"WHERE (`account` = '{escapedAccount}') AND (`related` = 1)"
                    : $"WHERE (`account` = '{escapedAccount}')";

            return AuthenticationConnector.dbConnector.SelectExist<TableAccountRelationship>(whereSql, withNolock);
        }
        public bool Exist(ulong userId, eAccountRelation relationType)
        {
            // The enum goes in as its sbyte number inside quotes, and only links still marked
            // related = 1 are counted.
            string whereSql = $"WHERE (`user_id` = '{userId}') AND (`relation_type` = '{(sbyte)relationType}') AND (`related` = 1)";

            return AuthenticationConnector.dbConnector.SelectExist<TableAccountRelationship>(whereSql, false);
        }

        /// <summary>
        /// プレイヤーの連携設定を記録
        /// </summary>
        public void Insert(string account, ulong userId, eAccountRelation relationType)
        {
            // Every new link starts with related set to true and is stamped with the local time
            // from DateTime.Now.
            TableAccountRelationship table = new TableAccountRelationship(account, userId, (sbyte)relationType, true, DateTime.Now);
            // Member names, not values, tell the connector which fields of table to write, so all
            // five columns are inserted.
            string[] byColumns = { nameof(table.account), nameof(table.userId), nameof(table.relationType),
                                   nameof(table.related), nameof(table.generateDatetime) };

            AuthenticationConnector.dbConnector.Insert<TableAccountRelationship>(table, byColumns);
        }

        /// <summary>
        /// ※ 指定したアカウントに該当するデータを更新
        /// </summary>
        public void Update(string account, ulong userId, bool related)
        {
            TableAccountRelationship table = new TableAccountRelationship();
            table.userId = userId;
            table.related = related;

            // The anonymous object's property names become the filter columns, so this matches
            // rows by account alone.
            object byColumn = new
            {
                account = account
            };
            // Only userId and related are written. The other fields of the freshly constructed
            // table object are not part of the update.
            string[] doColumns = { nameof(table.userId), nameof(table.related) };

            AuthenticationConnector.dbConnector.Update<TableAccountRelationship>(table, byColumn, doColumns);
        }
        public void Update(ulong userId, eAccountRelation relationType, bool related)
        {
            TableAccountRelationship table = new TableAccountRelationship();
            table.related = related;

            // Every row with this user id and relation type is changed, whatever its account.
            object byColumn = new
            {
                userId = userId,
                relationType = (sbyte)relationType
            };
            // Only the related flag is written, so account and userId keep their stored values.
            string[] doColumns = { nameof(table.related) };

            AuthenticationConnector.dbConnector.Update<TableAccountRelationship>(table, byColumn, doColumns);
        }

        /// <summary>
        /// ※ 指定したアカウントに該当するデータを選択
        /// </summary>
        public TableAccountRelationship Select(string account)
        {
            object byColumn = new
            {
                account = account
            };
            string[] selectColumns = { nameof(TableAccountRelationship.account), nameof(TableAccountRelationship.userId), 
                                       nameof(TableAccountRelationship.relationType), nameof(TableAccountRelationship.related),
                                       nameof(TableAccountRelationship.generateDatetime) };

            return AuthenticationConnector.dbConnector.SingleSelect<TableAccountRelationship>(byColumn, selectColumns, false);
        }
        public TableAccountRelationship Select(ulong userId, eAccountRelation relationType, bool related)
        {
            // All three properties form the filter, so a row must match the user id, relation type
            // and related flag together.
            object byColumn = new
            {
                userId = userId,
                relationType = (byte)relationType,
                related = related,
            };

            string[] selectColumns = { nameof(TableAccountRelationship.account), nameof(TableAccountRelationship.userId),
                                       nameof(TableAccountRelationship.relationType), nameof(TableAccountRelationship.related),
                                       nameof(TableAccountRelationship.generateDatetime) };

            return AuthenticationConnector.dbConnector.SingleSelect<TableAccountRelationship>(byColumn, selectColumns, false);
        }
    }
}
