/*
 * Declares an internal class with no members, so it holds no state.
 */
namespace PelveBex.EvilOfDarkness.Database.Game.Table
{
    internal class TableAttendanceEvent
    {
    };
}
