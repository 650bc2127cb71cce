/*
 * Exercises the DBConnector rules on the tool account table. Field lists limit what Insert writes,
 * what Update changes and what a select fills. Where text is passed on as written, and Insert
 * returns the new id. A missing row reads as null or an empty list, raw SQL maps snake_case
 * columns and can run several statements, and a filter name that matches no field throws. Rows are
 * named from a fresh id, so rows from older runs never match a filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Tool;
using PelveBex.EvilOfDarkness.Orm.Dapper;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests
{
    /// <summary>
    /// The connector's rules that every DAO rests on, on the tool.account table.
    /// </summary>
    public class OrmTests
    {
        private readonly DBConnector tool = TestDatabase.Connector("eod_tool");

        /// <summary>
        /// Writes an account with every field set and returns the id that Insert gives back.
        /// </summary>
        private ulong Add(string email, string name)
        {
            return tool.Insert(new TableAccount { email = email, password = "pw", name = name, updateDatetime = DateTime.Now, creationDatetime = DateTime.Now });
        }

        [Fact]
        public void AFieldListLimitsWhatIsReadAndWritten()
        {
            var id = TestDatabase.NewId();
            // Name is left out of the field list, so "kept" is never written and the stored name
            // reads back null.
            var userId = tool.Insert(new TableAccount { email = $"list{id}", password = "pw", name = "kept", updateDatetime = DateTime.Now, creationDatetime = DateTime.Now },
                new[] { "email", "password", "updateDatetime", "creationDatetime" });
            Assert.Null(tool.SingleSelect<TableAccount>(new { userId }).name);

            // Only name is listed, so the email "not written" is dropped, as the full read below
            // shows.
            tool.Update(new TableAccount { name = "named", email = "not written" }, new { userId }, new[] { "name" });
            // A read field list fills only userId and name; every other field, such as email,
            // stays null.
            var read = tool.SingleSelect<TableAccount>(new { userId }, new[] { "userId", "name" });
            Assert.Equal("named", read.name);
            Assert.Null(read.email);
            Assert.Equal($"list{id}", tool.SingleSelect<TableAccount>(new { userId }).email);
        }

        [Fact]
        public void AWhereTextIsAppendedAsGiven()
        {
            var id = TestDatabase.NewId();
            // Email and name are crossed, so ordering by name puts b{id} (named "a") first
            // although it was added second.
            Add($"a{id}", "b");
            Add($"b{id}", "a");
            var rows = tool.Select<TableAccount>($"WHERE `email` LIKE '%{id}' ORDER BY `name` LIMIT 1;", new[] { "email" });
            Assert.Equal($"b{id}", Assert.Single(rows).email);
            // The where text works with a leading space here and without one just below.
            Assert.Equal(2, tool.SelectCount<TableAccount>($" WHERE `email` LIKE '%{id}'"));
            // Delete returns the number of rows removed, one for the exact email.
            Assert.Equal(1, tool.Delete<TableAccount>(whereSql: $"WHERE `email` = 'a{id}'"));
            Assert.Equal(1, tool.SelectCount<TableAccount>($"WHERE `email` LIKE '%{id}'"));
        }

        [Fact]
        public void InsertReturnsTheNewIdAndAnEmptyListInsertsNothing()
        {
            var id = TestDatabase.NewId();
            var first = Add($"id{id}", "x");
            var second = Add($"id2{id}", "x");
            // Expects back-to-back inserts to get consecutive auto-increment ids.
            Assert.Equal(first + 1, second);
            Assert.Equal(second, tool.ExecuteScalar<ulong>($"SELECT `user_id` FROM `tool`.`account` WHERE `email` = 'id2{id}'"));

            // A null where counts the whole table, which must stay the same after inserting an
            // empty list.
            var before = tool.SelectCount<TableAccount>(null);
            tool.Insert<TableAccount>(new List<TableAccount>());
            Assert.Equal(before, tool.SelectCount<TableAccount>(null));
        }

        [Fact]
        public void SingleSelectGivesNullForNoRowAndSelectAnEmptyList()
        {
            var id = TestDatabase.NewId();
            // A filter that matches nothing gives null from SingleSelect rather than an exception.
            Assert.Null(tool.SingleSelect<TableAccount>(new { email = $"none{id}" }, withNoLock: true));
            Assert.Empty(tool.Select<TableAccount>($"WHERE `email` = 'none{id}'", true));
        }

        [Fact]
        public void RawSqlMapsSnakeCaseColumnsAndRunsBatches()
        {
            var id = TestDatabase.NewId();
            var userId = Add($"raw{id}", "raw");
            // Three statements run in one call: the isolation level is lowered, the row is read,
            // and the level is set back. Only the middle SELECT returns rows, and its user_id
            // column fills the userId field.
            var rows = tool.Query<TableAccount>(
                "SET SESSION TRANSACTION ISOLATION LEVEL READ UNCOMMITTED; " +
                $"SELECT `user_id`, `phone_number` FROM `tool`.`account` WHERE `user_id` = {userId}; " +
                "SET SESSION TRANSACTION ISOLATION LEVEL REPEATABLE READ;");
            Assert.Equal(userId, Assert.Single(rows).userId);
            // An UPDATE through Query returns no rows but is still applied, as the EXISTS check
            // below confirms.
            Assert.Empty(tool.Query<TableAccount>($"UPDATE `tool`.`account` SET `phone_number` = '1' WHERE `user_id` = {userId}"));
            Assert.True(tool.ExecuteScalar<bool>($"SELECT EXISTS(SELECT 1 FROM `tool`.`account` WHERE `phone_number` = '1' AND `user_id` = {userId})"));
        }

        [Fact]
        public void ANameThatIsNoFieldFails()
        {
            // user_id is the column name, not the field name userId, so the anonymous filter
            // matches no field.
            Assert.Throws<ArgumentException>(() => tool.Select<TableAccount>(new { user_id = 1UL }));
        }
    }
}
