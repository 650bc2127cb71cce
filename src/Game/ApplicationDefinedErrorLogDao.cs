/*
 * Declares a sealed class with no members, so it holds no behaviour.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{

    public sealed class ApplicationDefinedErrorLogDao
    {
    }
}
