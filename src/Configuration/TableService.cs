/*
 * Holds six public integer fields: a code, a step, and a version and link id each for the
 * application and for game data. They are set either one by one or all at once through the second
 * constructor.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class TableService
    {


        #region Attributes
        public int serviceCode;
        public sbyte serviceStep;
        public int applicationVersion;
        public int applicationAccessLinkId;
        public int gameDataVersion;
        public int gameDataLinkId;
        #endregion


        #region Constructors
        /// <summary>
        /// Leaves every field at zero, so callers can assign the fields afterwards.
        /// </summary>
        public TableService() { }
        /// <summary>
        /// Copies each argument into the field of the same name, without changing it.
        /// </summary>
        public TableService(int serviceCode, sbyte serviceStep, int applicationVersion, int applicationAccessLinkId, int gameDataVersion, int gameDataLinkId)
        {
            this.serviceCode = serviceCode;
            this.serviceStep = serviceStep;
            this.applicationVersion = applicationVersion;
            this.applicationAccessLinkId = applicationAccessLinkId;
            this.gameDataVersion = gameDataVersion;
            this.gameDataLinkId = gameDataLinkId;
        }
        #endregion


    }
}
