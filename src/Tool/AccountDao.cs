/*
 * Manages tool accounts in tool.account through ToolConnector.dbConnector. It covers creating an
 * account, changing access rights, deleting an account, checking whether an email exists, listing
 * all accounts, and fetching one account by email and password.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Tool {
    public sealed class AccountDao {
        /// <summary>
        /// userId is never set, so it stays 0 on the model. Both timestamps come from DateTime.Now,
        /// which is local time. The ulong the connector's Insert returns is passed back to the
        /// caller.
        /// </summary>
        public ulong Insert(string email, string password, string name, string company, string department, string phoneNumber, string accessRight) =>
            ToolConnector.dbConnector.Insert(new TableAccount {
                email = email,
                password = password,
                name = name,
                company = company,
                department = department,
                phoneNumber = phoneNumber,
                accessRight = accessRight,
                updateDatetime = DateTime.Now,
                creationDatetime = DateTime.Now,
            });

        /// <summary>
        /// Only accessRight is filled on the model and named in the column list. The anonymous {
        /// userId } object is passed as the second argument to identify the account.
        /// </summary>
        public void Update(ulong userId, string accessRight) =>
            ToolConnector.dbConnector.Update(new TableAccount { accessRight = accessRight }, new { userId }, new string[] { "accessRight" });

        /// <summary>
        /// No model is given. The anonymous { userId } object is the only input the connector
        /// receives.
        /// </summary>
        public void Delete(ulong userId) =>
            ToolConnector.dbConnector.Delete<TableAccount>(null, new { userId });

        public bool SelectExist(string email) {
            // The email is escaped and quoted by hand here, unlike the other lookups, which pass
            // anonymous objects.
            string whereQuery = $"WHERE `email` = '{SqlText.Escape(email)}'";
            return ToolConnector.dbConnector.SelectExist<TableAccount>(whereQuery);
        }

        public IList<TableAccount> Select() =>
            ToolConnector.dbConnector.Select<TableAccount>();

        /// <summary>
        /// Looks up the account by email and password together. Neither email nor password is among
        /// the requested member names.
        /// </summary>
        public TableAccount Select(string email, string password) =>
            ToolConnector.dbConnector.SingleSelect<TableAccount>(new { email, password },
                new string[] { "userId", "name", "company", "department", "phoneNumber", "accessRight" });
    }
}
