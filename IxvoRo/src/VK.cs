/*
 * Integer key codes for mouse buttons, modifier keys and a few other keys. They match the Windows
 * virtual-key values of the same names, including separate left and right modifier codes.
 */
namespace IxvoRo
{
    public struct VK
    {
        public static int LBUTTON = 1;
        public static int RBUTTON = 2;
        public static int SHIFT = 16;
        public static int CONTROL = 17;
        public static int MENU = 18;
        public static int PAUSE = 19;
        public static int CAPITAL = 20;
        public static int DELETE = 46;
        public static int LSHIFT = 160;
        public static int RSHIFT = 161;
        public static int LCONTROL = 162;
        public static int RCONTROL = 163;
        public static int LMENU = 164;
        public static int RMENU = 165;
    }
}
