using System.Windows.Forms;

namespace IxvoRo
{
    /// <summary>
    /// Key and mouse button state in the shape of user32's GetAsyncKeyState, read from WinForms:
    /// the high bit of the result is set while the key or button is down.
    /// </summary>
    internal static class Module1
    {
        public static short GetAsyncKeyState(int vKey)
        {
            Keys keys = Control.ModifierKeys;
            MouseButtons buttons = Control.MouseButtons;
            bool down = false;
            if (vKey == VK.LBUTTON)
                down = (buttons & MouseButtons.Left) != 0;
            else if (vKey == VK.RBUTTON)
                down = (buttons & MouseButtons.Right) != 0;
            else if (vKey == VK.SHIFT || vKey == VK.LSHIFT || vKey == VK.RSHIFT)
                down = (keys & Keys.Shift) != 0;
            else if (vKey == VK.CONTROL || vKey == VK.LCONTROL || vKey == VK.RCONTROL)
                down = (keys & Keys.Control) != 0;
            else if (vKey == VK.MENU || vKey == VK.LMENU || vKey == VK.RMENU)
                down = (keys & Keys.Alt) != 0;
            return down ? unchecked((short)0x8000) : (short)0;
        }
    }
}
