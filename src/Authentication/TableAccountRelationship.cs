/*
 * Carries one account-to-user relationship row as public mutable fields with no validation, set
 * one by one or through the full constructor.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Authentication
{
    public sealed class TableAccountRelationship
    {
        public string account;
        public ulong userId;
        public sbyte relationType;
        public bool related;
        public DateTime generateDatetime;

        /// <summary>
        /// Leaves account null, the numbers zero, related false and the date at DateTime.MinValue.
        /// </summary>
        public TableAccountRelationship()
        {

        }

        public TableAccountRelationship(string account, ulong userId, sbyte relationType, bool related, DateTime generateDatetime)
        {
            this.account = account;
            this.userId = userId;
            this.relationType = relationType;
            this.related = related;
            this.generateDatetime = generateDatetime;
        }
    }
}
