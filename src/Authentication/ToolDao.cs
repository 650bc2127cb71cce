/*
 * Queries and updates the account user table through AuthenticationConnector.dbConnector. It can
 * fetch a user's main columns by user id, or only the nickname by serial code. It can also set a
 * sanction state with its end time, either for one nickname or for a list of user ids. Lookups
 * pass anonymous filter objects and arrays of member names, while the list update hands the
 * connector a hand-built WHERE IN clause string.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Authentication
{
    /// <summary>
    /// ※ アカウントユーザーのテーブルを操作するクラス
    /// </summary>
    public class ToolDao
    {
        /// <summary>
        /// ユーザーIDからデータを取得
        /// </summary>
        /// <returns>
        ///・見つかったとき　⇒ 行データ
        ///・見つからなかったとき ⇒ 空の行
        /// </returns>
        public TableAccountUser GetFromUserId(ulong userId, bool withNolock = false)
        {
            object byColumns = new { userId = userId };
            // nickname is not in this list, so that field is left unset in the returned row.
            string[] selectColumns = { nameof(TableAccountUser.userId), nameof(TableAccountUser.serialCode),
                                       nameof(TableAccountUser.state), nameof(TableAccountUser.sanctionsEndDatetime),
                                       nameof(TableAccountUser.joinDatetime), nameof(TableAccountUser.lastLoginDatetime),
                                       nameof(TableAccountUser.platformType), nameof(TableAccountUser.deviceModel),
                                       nameof(TableAccountUser.deviceOs) };

            return AuthenticationConnector.dbConnector.SingleSelect<TableAccountUser>(byColumns, selectColumns, withNolock);
        }

        /// <summary>
        /// シリアルコードからニックネームを取得
        /// </summary>
        /// <returns>
        ///・見つかったとき　⇒ 行データ
        ///・見つからなかったとき ⇒ 空の行
        /// </returns>
        public TableAccountUser GetNicknameFromSerialCode(string serialCode, bool withNolock = false)
        {
            object byColumns = new { serialCode = serialCode };
            // Only nickname is read, so the other fields of the returned row are left unfilled.
            string[] selectColumns = { nameof(TableAccountUser.nickname) };

            return AuthenticationConnector.dbConnector.SingleSelect<TableAccountUser>(byColumns, selectColumns, withNolock);
        }

        /// <summary>
        /// ※ 指定したユーザーに該当するデータを更新
        /// </summary>
        public void UpdateSanctions(string nickname, sbyte sanctionsLevel, DateTime sanctionsEndDatetime)
        {
            TableAccountUser table = new TableAccountUser();
            // The sanctions level is stored in the state column.
            table.state = sanctionsLevel;
            table.sanctionsEndDatetime = sanctionsEndDatetime;

            // Matches by nickname, so every row carrying this nickname receives the same state and
            // end time.
            object byColumns = new { nickname = nickname };
            string[] doColumns = { nameof(table.state), nameof(table.sanctionsEndDatetime) };

            AuthenticationConnector.dbConnector.Update<TableAccountUser>(table, byColumns, doColumns);
        }

        /// <summary>
        /// ※ 指定したユーザーに該当するデータを更新
        /// </summary>
        public void UpdateSanctions(IList<ulong> userIds, sbyte sanctionsLevel, DateTime sanctionsEndDatetime)
        {
            TableAccountUser table = new TableAccountUser();
            table.state = sanctionsLevel;
            table.sanctionsEndDatetime = sanctionsEndDatetime;

            // An empty list returns before any query is built, so no empty IN () clause is ever
            // sent.
            if (userIds.Count == 0)
                return;

            //where句に変な形になるため、手作りに
            string byColumnsWord = " WHERE `user_id` IN (";
            // Each id is appended followed by a comma and a space, and the last one closes the
            // parenthesis. For ids 5, 9 and 12 this gives WHERE `user_id` IN (5, 9, 12). The ulong
            // values are written unquoted.
            for (int i = 0; i < userIds.Count; i++)
            {
                ulong userId = userIds[i];
                if (i == userIds.Count - 1)
                {
                    byColumnsWord = byColumnsWord + userId + ")";
                }
                else
                {
                    byColumnsWord = byColumnsWord + userId + ", ";
                }
            }

            string[] doColumns = { nameof(table.state), nameof(table.sanctionsEndDatetime) };

            // This Update overload takes the WHERE text as a string instead of a filter object,
            // and writes only state and sanctionsEndDatetime.
            AuthenticationConnector.dbConnector.Update<TableAccountUser>(table, byColumnsWord, doColumns);
        }
    }
}
