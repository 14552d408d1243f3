/*
 * Modifier and key-up flags, each a separate bit, so they can be ORed together and tested with
 * AND.
 */
namespace IxvoRo
{
    public struct KMASK
    {
        public static int Shift = 1;
        public static int Ctrl = 2;
        public static int Alt = 4;
        public static int KeyUp = 8;
    }
}
