/*
 * Bitmask helpers that test, set or clear bits in an int flag set.
 */
namespace SimpleAI
{
    public static class FlagUtils
    {
        /// <summary>
        /// True when any bit of flag is set in flags.
        /// </summary>
        public static bool TestFlag(int flags, int flag) { return ((flags & flag) != 0); }
        public static int SetFlag(int flags, int flag) { return flags |= flag; }
        public static int ClearFlag(int flags, int flag) { return flags & ~flag; }
    }
}
