/*
 * Signs up one player: builds a MySQL connection string from environment variables with local
 * defaults and registers it under seven database names before initializing the DAOs, as
 * DBConnectorManager needs its list filled before the first DAO call. A taken nickname ends the
 * run with exit code 1. Otherwise it creates an account, names it, inserts the matching player
 * row, reads it back by nickname and returns 0.
 */
using System;
using PelveBex.EvilOfDarkness.Database;
using PelveBex.EvilOfDarkness.Database.Game;
using PelveBex.EvilOfDarkness.Orm.Dapper;
using PelveBex.TimeUtility;

namespace PelveBex.EvilOfDarkness.Database.Example
{
    /// <summary>
    /// What a game server does on a new sign-up: an account, its nickname, the player row.
    /// Usage: dotnet run --project example -- [nickname]
    /// The connection comes from EOD_DB_SERVER, EOD_DB_PORT, EOD_DB_USER and EOD_DB_PASSWORD,
    /// by default the database that schema/start-db.sh starts.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var nickname = args.Length > 0 ? args[0] : "Newcomer";
            // The string names no database; each registration below appends its own Database=
            // part, so all seven share one server and one set of credentials.
            var connection = $"Server={Setting("EOD_DB_SERVER", "127.0.0.1")};Port={Setting("EOD_DB_PORT", "3307")};" +
                $"User ID={Setting("EOD_DB_USER", "eod")};Password={Setting("EOD_DB_PASSWORD", "eod")}";
            foreach (var name in new[] { "eod_authentication", "eod_community", "eod_configuration", "eod_game", "eod_global", "eod_log", "eod_tool" })
                DBConnectorManager.Instance.ConnectionStringList[name] = $"{connection};Database={name}";
            DaoManager.Instance.Initialize();

            var accounts = DaoManager.Instance.Authentication.accountUserDao;
            if (accounts.IsDuplicateNickname(nickname))
            {
                Console.WriteLine($"The nickname {nickname} is taken: nothing was created.");
                return 1;
            }

            // NextInt64(1, long.MaxValue) yields 1 to long.MaxValue - 1, so the cast to ulong
            // never wraps and the number is never 0.
            var authenticationNumber = (ulong)Random.Shared.NextInt64(1, long.MaxValue);
            // The serial code is a GUID as 32 hex digits without hyphens; the account tests read
            // the last two arguments back as the application and game data versions.
            var account = accounts.CreateAccountUser(0, Guid.NewGuid().ToString("N"), authenticationNumber, 1, 1);
            accounts.UpdateNickname(account.userId, nickname);

            var players = DaoManager.Instance.Game.playerDao;
            players.Insert(new TablePlayer
            {
                userId = account.userId,
                authenticationNumber = authenticationNumber,
                nickname = nickname,
                guardianLevel = 1,
                enableToChangeNickname = true,
                lastAccessedDatetime = DateTime.Now,
                enableToChangeRepresentativeCharacterDatetime = MySQL.DateTimeMinimum,
                enableToGuildActivityDatetime = MySQL.DateTimeMinimum,
                guildAttendanceDatetime = MySQL.DateTimeMinimum,
                relatedAccountFacebook = string.Empty,
                updateDatetime = DateTime.Now,
            });

            var player = players.GetPlayer(nickname);
            Console.WriteLine($"Signed up: user id {player.userId}, nickname {player.nickname}, guardian level {player.guardianLevel}");
            return 0;
        }

        /// <summary>
        /// Only an unset variable, which gives null, falls back to the default.
        /// </summary>
        private static string Setting(string name, string byDefault)
        {
            return Environment.GetEnvironmentVariable(name) ?? byDefault;
        }
    }
}
