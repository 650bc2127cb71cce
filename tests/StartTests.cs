/*
 * Checks that starting DaoManager built a DAO for each group (authentication, community,
 * configuration, game, log, tool, global), and that a read through one of them reaches its
 * database. Asking the connector manager for a database name that was never registered throws
 * KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests
{
    public class StartTests
    {
        [Fact]
        public void InitializeBuildsEveryGroupOnItsDatabase()
        {
            var dao = TestDatabase.Dao;
            Assert.NotNull(dao.Authentication.accountUserDao);
            Assert.NotNull(dao.Community.guildDao);
            Assert.NotNull(dao.Configuration.gameServerDao);
            Assert.NotNull(dao.Game.playerDao);
            Assert.NotNull(dao.Log.goldDao);
            Assert.NotNull(dao.Tool.accountDao);
            Assert.NotNull(dao.Global.igaworksCouponDao);
            // A real read through the tool account DAO shows that its connector string works, not
            // just that the object exists.
            Assert.NotNull(dao.Tool.accountDao.Select());
        }

        [Fact]
        public void AnUnregisteredDatabaseNameFails()
        {
            Assert.Throws<KeyNotFoundException>(() => DBConnectorManager.Instance.GetDBConnector("eod_unknown"));
        }
    }
}
