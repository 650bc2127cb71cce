/*
 * Maps the tool.account table to a C# model. Each public field carries a SqlColumn attribute with
 * its snake_case column name. AccountDao builds this model with an object initializer for inserts
 * and updates, and receives it back from selects.
 */
using System;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Tool {
    [SqlTable("tool.account")]
    public sealed class TableAccount {
        /// <summary>
        /// This is the only field flagged isPrimary and isAutowiring. AccountDao.Insert never
        /// assigns it.
        /// </summary>
        [SqlColumn("user_id", isPrimary: true, isAutowiring: true)]
        public ulong userId;

        [SqlColumn("email")]
        public string email;

        [SqlColumn("password")]
        public string password;

        [SqlColumn("name")]
        public string name;

        [SqlColumn("company")]
        public string company;

        [SqlColumn("department")]
        public string department;

        [SqlColumn("phone_number")]
        public string phoneNumber;

        [SqlColumn("access_right")]
        public string accessRight;

        [SqlColumn("update_datetime")]
        public DateTime updateDatetime;

        [SqlColumn("creation_datetime")]
        public DateTime creationDatetime;

        /// <summary>
        /// This is the constructor AccountDao's object initializers go through. Any field the
        /// initializer does not name keeps its default value.
        /// </summary>
        public TableAccount() {}
        /// <summary>
        /// Assigns all ten fields in the order they are declared.
        /// </summary>
        public TableAccount(ulong userId, string email, string password, string name, string company, string department, string phoneNumber, string accessRight, DateTime updateDatetime, DateTime creationDatetime) {
            this.userId = userId;
            this.email = email;
            this.password = password;
            this.name = name;
            this.company = company;
            this.department = department;
            this.phoneNumber = phoneNumber;
            this.accessRight = accessRight;
            this.updateDatetime = updateDatetime;
            this.creationDatetime = creationDatetime;
        }
    }
}
