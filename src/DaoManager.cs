/*
 * Gives the whole program one shared entry point to seven data-access objects: authentication,
 * community, configuration, game, log, tool and global. Callers get the single instance through
 * Instance and must call Initialize before using any accessor. After that, each property hands
 * back its object. Until Initialize runs, every property returns null. Each later call to
 * Initialize replaces all seven objects with new ones.
 */
using PelveBex.EvilOfDarkness.Database.Authentication;
using PelveBex.EvilOfDarkness.Database.Community;
using PelveBex.EvilOfDarkness.Database.Configuration;
using PelveBex.EvilOfDarkness.Database.Game;
using PelveBex.EvilOfDarkness.Database.Log;
using PelveBex.EvilOfDarkness.Database.Global;
using PelveBex.EvilOfDarkness.Database.Tool;
using ToolDao = PelveBex.EvilOfDarkness.Database.Tool.ToolDao;

namespace PelveBex.EvilOfDarkness.Database
{
    /// <summary>
    /// The DaoManager class contains all database connectors. Use it as single endpoint to handle all database requests / database connectors.
    /// </summary>
    public sealed class DaoManager
    {
        #region Singleton
        private static DaoManager instance = null;
        private static readonly object lockObject = new object();

        public static DaoManager Instance
        {
            get
            {
                // The null check sits inside the lock, so threads that read Instance at the same
                // moment still create only one DaoManager. Every read takes the lock, including
                // reads after the instance exists.
                lock (lockObject)
                {
                    if (instance == null)
                        instance = new DaoManager();

                    return instance;
                }
            }
        }
        #endregion

        #region Data Access Objects
        /// <summary>
        /// Data-Access-Object for Authentication.
        /// </summary>
        private AuthenticationDao authenticationDao = null;

        /// <summary>
        /// Data-Access-Object for Community.
        /// </summary>
        private CommunityConnector communityDao = null;

        /// <summary>
        /// Data-Access-Object for Configuration.
        /// </summary>
        private ConfigurationDao configurationDao = null;

        /// <summary>
        /// Data-Access-Object for Game.
        /// </summary>
        private GameDao gameDao = null;

        /// <summary>
        /// Data-Access-Object for Log.
        /// </summary>
        private LogDao logDao = null;

        /// <summary>
        /// Data-Access-Object for Tool.
        /// </summary>
        private ToolDao toolDao = null;

        /// <summary>
        /// Data-Access-Object for Global.
        /// </summary>
        private GlobalDao globalDao = null;
        #endregion

        /// <summary>
        /// The seven objects are created here and not in the constructor, so Instance alone leaves
        /// them null. The fields are set one at a time with no lock, so a thread reading during
        /// this call may see some objects set and others still null. Callers that kept references
        /// from an earlier call keep the old objects.
        /// </summary>
        public void Initialize()
        {
            this.authenticationDao = new AuthenticationDao();
            this.communityDao = new CommunityConnector();
            this.configurationDao = new ConfigurationDao();
            this.gameDao = new GameDao();
            this.logDao = new LogDao();
            this.toolDao = new ToolDao();
            this.globalDao = new GlobalDao();
        }

        #region Properties
        /// <summary>
        /// Like the other accessors, this returns the stored field as it is, without creating it on
        /// demand or checking for null.
        /// </summary>
        public AuthenticationDao Authentication
        {
            get
            {
                return this.authenticationDao;
            }
        }

        public CommunityConnector Community
        {
            get
            {
                return this.communityDao;
            }
        }

        public ConfigurationDao Configuration
        {
            get
            {
                return this.configurationDao;
            }
        }

        public GameDao Game
        {
            get
            {
                return this.gameDao;
            }
        }

        public LogDao Log
        {
            get
            {
                return this.logDao;
            }
        }

        public ToolDao Tool
        {
            get
            {
                return this.toolDao;
            }
        }

        public GlobalDao Global
        {
            get
            {
                return this.globalDao;
            }
        }
        #endregion
    }
}
