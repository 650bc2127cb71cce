/*
 * Escapes text that the DAOs place inside single-quoted SQL literals.
 */
namespace PelveBex.EvilOfDarkness.Database {
    internal static class SqlText {
        /// <summary>
        /// a\b becomes a\\b and O'Brien becomes O''Brien. A null input returns null through the ?.
        /// operator.
        /// </summary>
        internal static string Escape(string value) =>
            value?.Replace("\\", "\\\\").Replace("'", "''");
    }
}
