/*
 * Shows a notice about converting sound resources to MIDI, and records the "do not show again"
 * choice per user in the registry whenever the checkbox changes.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SCI_Sound_Utilities
{
    public partial class FormMsgboxSnd2Mid : Form
    {
        public FormMsgboxSnd2Mid()
        {
            InitializeComponent();
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox1.Checked) {
                Registry.CurrentUser.CreateSubKey("Software\\SCI Sound Utilities").Close();
                Registry.SetValue("HKEY_CURRENT_USER\\Software\\SCI Sound Utilities", "Snd2MidWarning", 0);
            }
            // The choice is saved on every toggle, not when the dialog closes: Snd2MidWarning
            // becomes 0 when ticked and returns to 1 when unticked.
            if (CheckBox1.CheckState == CheckState.Unchecked) {
                Registry.CurrentUser.CreateSubKey("Software\\SCI Sound Utilities").Close();
                Registry.SetValue("HKEY_CURRENT_USER\\Software\\SCI Sound Utilities", "Snd2MidWarning", 1);
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

}
