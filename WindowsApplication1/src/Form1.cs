/*
 * Shows a fixed notice dialog that closes when OK or the description label is clicked. Its
 * checkbox saves a per-user string "ZedsWarning" under HKCU\Software\SCI Sound Utilities: "false"
 * when checked, "true" when unchecked.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public Form1()
        {
            Load += new System.EventHandler(Form1_Load);
            // The control properties' setters attach the Click and CheckedChanged handlers, so no
            // handlers are wired until this call has run.
            this.InitializeComponent();
        }

        private void Label1_Click(object sender, System.EventArgs e)
        {
        }

        private void Label2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void CheckBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only Checked and Unchecked are handled; an Indeterminate state writes nothing.
            if (CheckBox1.CheckState == CheckState.Checked)
            {
                // Creates the subkey if it is missing and closes the returned key handle at once,
                // before the value is written by its full path.
                My.MyProject.Computer.Registry.CurrentUser.CreateSubKey("Software\\SCI Sound Utilities").Close();
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\SCI Sound Utilities", "ZedsWarning", "false");
            }
            if (CheckBox1.CheckState == CheckState.Unchecked)
            {
                My.MyProject.Computer.Registry.CurrentUser.CreateSubKey("Software\\SCI Sound Utilities").Close();
                My.MyProject.Computer.Registry.SetValue("HKEY_CURRENT_USER\\Software\\SCI Sound Utilities", "ZedsWarning", "true");
            }
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
        }
    }
}
