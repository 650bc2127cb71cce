/*
 * Maps the friend table. Each object links user_id to friend_user_id and keeps the time a trophy
 * was sent.
 */
using PelveBex.EvilOfDarkness.Orm.Dapper.Database.Annotations;
using System;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    [Table("friend")]
    public sealed class TableFriend
    {
        /// <summary>
        /// Both ids are ulong. A row for (A, B) holds different values from a row for (B, A).
        /// </summary>
        [Column("user_id")]
        public ulong userId;
        [Column("friend_user_id")]
        public ulong friendUserId;
        [Column("trophy_send_datetime")]
        public DateTime trophySendDatetime;

        public TableFriend()
        {
        }

        public TableFriend(ulong userId, ulong friendUserId, DateTime trophySendDatetime)
        {
            this.userId = userId;
            this.friendUserId = friendUserId;
            this.trophySendDatetime = trophySendDatetime;
        }
    }
}
