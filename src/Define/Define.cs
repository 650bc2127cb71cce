namespace PelveBex.EvilOfDarkness.Define
{
    // The validity checks that the DAOs assert: ids and codes start at 1, 0 is none.

    public static class Player
    {
        public static bool IsValidID(ulong userId)
        {
            return userId > 0;
        }
    }

    public static class Character
    {
        public static bool IsValidLevel(int level)
        {
            return level > 0;
        }
    }

    public static class Item
    {
        public static bool IsValidID(ulong itemId)
        {
            return itemId > 0;
        }
    }

    public static class GeneralTypeCode
    {
        public static bool IsValid(int generalTypeCode)
        {
            return generalTypeCode > 0;
        }
    }
}
