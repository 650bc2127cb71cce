/*
 * Reads and writes rows of table_post through the shared GameConnector.dbConnector. New posts are
 * written in the Waiting state. Select lists a receiver's rows whose state is 0, newest first.
 * Both UpdateState overloads change only posts that are still Waiting, so once a call moves a post
 * out of Waiting, a later call no longer matches it. The two Insert overloads differ only in
 * whether receiverCharacterId is written.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 'table_post' row formatter
    /// </summary>
    public sealed class PostDao
    {
        /// <summary>
        /// Select
        /// </summary>
        /// <param name="userId">유저 ID</param>
        /// <returns></returns>
        public IList<TablePost> Select(ulong userId)
        {
            // receiver_id holds the user ID. Results are capped at 100 rows. Because of the
            // descending order on received_datetime, rows inserted with isInfinite carry the
            // minimum datetime, sort after every dated row, and are the first to fall outside the
            // limit.
            string whereQuery = string.Format("WHERE (receiver_id = {0}) AND (state = 0) ORDER BY received_datetime DESC LIMIT 100", userId);
            var parameter = new[] { "no", "senderId", "receiverCharacterId", "textKey", "itemCode", "amount", "receivedDatetime" };
            return GameConnector.dbConnector.Select<TablePost>(whereQuery, parameter);
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="senderId"></param>
        /// <param name="textKey"></param>
        /// <param name="itemCode"></param>        
        /// <param name="amount"></param>
        /// <param name="isInfinite"></param>
        /// <returns></returns>
        public ulong Insert(ulong userId, ulong senderId, int textKey, int itemCode, int amount, bool isInfinite = false)
        {
            // Only the received time depends on isInfinite; every other value of the row is the
            // same either way.
            var receivedDatetime = isInfinite ? TimeUtility.MySQL.DateTimeMinimum : DateTime.Now;
            // no and receiverCharacterId are passed as 0 and the state as Waiting. Of these, none
            // is in the parameter list below, so only the listed columns are named for the insert.
            TablePost tablePost = new TablePost(0, userId, 0, senderId, textKey, itemCode, amount, (byte)ePostState.Waiting, receivedDatetime);

            var parameter = new string[] { "receiverId", "senderId", "textKey", "itemCode", "amount", "receivedDatetime" };

            return GameConnector.dbConnector.Insert<TablePost>(tablePost, parameter);
        }

        /// <summary>
        /// 수신 캐릭터 지정
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="receiverCharacterId"></param>
        /// <param name="senderId"></param>
        /// <param name="textKey"></param>
        /// <param name="itemCode"></param>
        /// <param name="amount"></param>
        /// <param name="isInfinite"></param>
        /// <returns></returns>
        public ulong Insert(ulong userId, ulong receiverCharacterId, ulong senderId, int textKey, int itemCode, int amount, bool isInfinite = false)
        {
            var receivedDatetime = isInfinite ? TimeUtility.MySQL.DateTimeMinimum : DateTime.Now;
            // Same as the other overload, except that receiverCharacterId is set and is also in
            // the column list.
            TablePost tablePost = new TablePost(0, userId, receiverCharacterId, senderId, textKey, itemCode, amount, (byte)ePostState.Waiting, receivedDatetime);

            var parameter = new string[] { "receiverId", "receiverCharacterId", "senderId", "textKey", "itemCode", "amount", "receivedDatetime" };

            return GameConnector.dbConnector.Insert<TablePost>(tablePost, parameter);
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="postId"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public int UpdateState(ulong postId, ePostState state)
        {
            TablePost tablePost = new TablePost();
            tablePost.state = (byte)state;

            // The state condition makes the change conditional. If the post is missing or no
            // longer Waiting, no row matches.
            string whereQuery = string.Format("WHERE (`no` = {0}) AND (`state` = {1})", postId, (int)ePostState.Waiting);
            var parameter = new string[] { "state" };

            // 아래 호출 후 affected row를 반환
            return GameConnector.dbConnector.Update<TablePost>(tablePost, whereQuery, parameter);
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="postIds"></param>
        /// <param name="state"></param>
        public void UpdateState(ulong[] postIds, ePostState state)
        {
            TablePost tablePost = new TablePost();
            tablePost.state = (byte)state;

            // An empty postIds array changes nothing.
            if (postIds.Length == 0)
                return;

            string whereQuery = string.Format("WHERE `no` IN (");

            // index counts the IDs already written so the loop can tell when it reaches the last
            // one.
            int index = 0;

            // A comma follows every ID except the one at the last index. For postIds {5, 9} the
            // loop appends "5," and then "9", giving WHERE `no` IN (5,9.
            foreach (ulong postId in postIds)
            {
                if (index < postIds.Length - 1)
                {
                    whereQuery += postId + ",";
                }
                else
                {
                    whereQuery += postId;
                }

                ++index;
            }

            // Closes the IN list and, as in the single-post overload, limits the change to posts
            // still Waiting. This overload returns nothing, so callers cannot tell how many posts
            // changed.
            whereQuery += string.Format(") AND (`state` = {0})", (int)ePostState.Waiting);

            var parameter = new[] { "state" };

            GameConnector.dbConnector.Update<TablePost>(tablePost, whereQuery, parameter);
        }
    }
}
