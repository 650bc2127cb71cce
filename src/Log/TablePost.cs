/*
 * Holds one post log row: logNo and logTime, the owning user and character, postNo and senderId,
 * an itemCode and amount, byte state and getRoute codes, and opened and received flags. The
 * parameterless constructor leaves everything at its default, and the other copies its twelve
 * arguments in declaration order.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log
{
    public sealed class TablePost
    {
        public ulong logNo;
        public DateTime logTime;

        public ulong userId;
        public ulong characterId;
        public ulong postNo;
        public ulong senderId;
        public int itemCode;
        public int amount;
        /// <summary>
        /// state and getRoute are bytes, so each code must fit in the range 0 to 255.
        /// </summary>
        public byte state;
        public byte getRoute;
        public bool opened;
        public bool received;

        public TablePost()
        {
        }

        public TablePost(ulong logNo, DateTime logTime, ulong userId, ulong characterId, ulong postNo, ulong senderId,
            int itemCode, int amount, byte state, byte getRoute, bool opened, bool received)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.postNo = postNo;
            this.senderId = senderId;
            this.itemCode = itemCode;
            this.amount = amount;
            this.state = state;
            this.getRoute = getRoute;
            this.opened = opened;
            this.received = received;
        }
    }
}
