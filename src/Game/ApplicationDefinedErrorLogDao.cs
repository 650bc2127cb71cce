namespace PelveBex.EvilOfDarkness.Database.Game
{
    using MariaDB.Data;
    using PelveBex.Network;

    /// <summary>
    /// Declares no members or queries.
    /// </summary>
    public sealed class ApplicationDefinedErrorLogDao
    {
    }
}
