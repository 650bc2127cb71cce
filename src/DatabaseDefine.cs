/*
 * Holds compile-time marker strings for empty and deleted names.
 */
namespace PelveBex.EvilOfDarkness.Database
{
    public static class DatabaseDefine
    {
        public const string PrefixEmptyName = "[empty]";
        public const string PrefixDeletedName = "[deleted]";
    }
}
