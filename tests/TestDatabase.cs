using System;
using System.Threading;
using PelveBex.EvilOfDarkness.Orm.Dapper;
using Xunit;

// Every test shares one database server; tests that clear or sign out whole tables run alone.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelveBex.EvilOfDarkness.Database.Tests
{
    /// <summary>
    /// Registers the seven databases of the MariaDB that schema/start-db.sh starts (port from
    /// EOD_DB_PORT, default 3307) and starts DaoManager once, as a game server does.
    /// </summary>
    internal static class TestDatabase
    {
        public static readonly string[] Names =
        {
            "eod_authentication", "eod_community", "eod_configuration", "eod_game", "eod_global", "eod_log", "eod_tool",
        };

        private static long nextId = DateTime.UtcNow.Ticks / TimeSpan.TicksPerSecond % 2000000 * 1000;

        public static readonly DaoManager Dao = Start();

        private static DaoManager Start()
        {
            var port = Environment.GetEnvironmentVariable("EOD_DB_PORT") ?? "3307";
            foreach (var name in Names)
                DBConnectorManager.Instance.ConnectionStringList[name] =
                    $"Server=127.0.0.1;Port={port};User ID=eod;Password=eod;Database={name}";
            DaoManager.Instance.Initialize();
            return DaoManager.Instance;
        }

        /// <summary>
        /// A number no earlier test run has used, for ids and names that must not meet old rows.
        /// </summary>
        public static ulong NewId()
        {
            return (ulong)Interlocked.Increment(ref nextId);
        }

        /// <summary>
        /// Runs raw SQL on one database, for checking rows that a DAO has no read for.
        /// </summary>
        public static DBConnector Connector(string name)
        {
            _ = Dao;
            return DBConnectorManager.Instance.GetDBConnector(name);
        }
    }
}
