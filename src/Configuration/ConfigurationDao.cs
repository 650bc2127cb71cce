/*
 * Bundles ten data-access objects, one per readonly field, so callers reach them all through a
 * single instance. The constructor creates every one of them when the instance is built, and the
 * fields then keep those references for the instance's lifetime.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class ConfigurationDao
    {
        /// <summary>
        /// Readonly fixes only which object each field points to, not the state inside that object.
        /// </summary>
        public readonly GameDatascriptDao gameDatascriptDao;
        public readonly GameServiceDao gameServiceDao;
        public readonly GameDatabaseDao gameDatabaseDao;
        public readonly GameServerDao gameServerDao;
        public readonly ChattingServerDao chattingServerDao;
        public readonly PartyServerDao partyServerDao;
        public readonly OccupationWarServerDao occupationWarServerDao;
        public readonly RankingServerDao rankingServerDao;
        public readonly OccupationWarSeasonDao occupationWarSeasonDao;
        public readonly CommonLogUsersDao commonLogUsersDao;

        /// <summary>
        /// Each new instance builds its own set of ten objects rather than reusing another
        /// instance's.
        /// </summary>
        public ConfigurationDao()
        {
            gameDatascriptDao = new GameDatascriptDao();
            gameServiceDao = new GameServiceDao();
            gameDatabaseDao = new GameDatabaseDao();
            gameServerDao = new GameServerDao();
            chattingServerDao = new ChattingServerDao();
            partyServerDao = new PartyServerDao();
            occupationWarServerDao = new OccupationWarServerDao();
            rankingServerDao = new RankingServerDao();
            occupationWarSeasonDao = new OccupationWarSeasonDao();
            commonLogUsersDao = new CommonLogUsersDao();
        }
    }
}
