using System;

namespace PelveBex.Utility
{
    public static class IndexInt
    {
        /// <summary>
        /// The last index of a count of items (count - 1).
        /// </summary>
        public static int Last(this int count)
        {
            return count - 1;
        }
    }
}

namespace PelveBex.TimeUtility
{
    public static class MySQL
    {
        /// <summary>
        /// The code's "never" date: the earliest that a DATETIME column holds.
        /// </summary>
        public static readonly DateTime DateTimeMinimum = new DateTime(1000, 1, 1);
    }
}
