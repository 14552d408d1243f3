using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SCI_Sound_Utilities
{
    /// <summary>
    /// Adds and removes the Launchbar's program shortcuts. The list is read from the registry
    /// key the main window loads its shortcuts from, and each change is made both there and on
    /// the open main window's Launchbar.
    /// </summary>
    public partial class FormManageSC : Form
    {
        public FormManageSC()
        {
            InitializeComponent();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(FormMain.LaunchbarKey)) {
                if (key != null) {
                    foreach (string name in key.GetValueNames()) {
                        ListViewShortcuts.Items.Add(new ListViewItem(new[] { name, Convert.ToString(key.GetValue(name)) }));
                    }
                }
            }
        }

        private void ListViewShortcuts_SelectedIndexChanged(object sender, EventArgs e)
        {
            ButtonRemove.Enabled = ListViewShortcuts.SelectedItems.Count > 0;
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            OpenFileDlgEXE.InitialDirectory = Variables.ProgramFilesPath;
            OpenFileDlgEXE.Title = "Select Program";
            OpenFileDlgEXE.Filter = "EXE Files|*.EXE|All Files|*.*";
            if (OpenFileDlgEXE.ShowDialog() != DialogResult.OK)
                return;
            string path = OpenFileDlgEXE.FileName;
            string name = Path.GetFileNameWithoutExtension(path);
            // Value names are the shortcuts' keys, so a second one of the same name would replace
            // the first in the registry but not on the Launchbar.
            foreach (ListViewItem item in ListViewShortcuts.Items) {
                if (String.Equals(item.Text, name, StringComparison.OrdinalIgnoreCase)) {
                    MessageBox.Show("There is already a shortcut named \"" + name + "\".", "Shortcut Exists", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            Registry.SetValue(@"HKEY_CURRENT_USER\" + FormMain.LaunchbarKey, name, path);
            ListViewShortcuts.Items.Add(new ListViewItem(new[] { name, path }));
            FormMain main = FormMain.OpenMainWindow;
            if (main != null) {
                main.AddLaunchbarShortcut(name, path);
            }
        }

        private void ButtonRemove_Click(object sender, EventArgs e)
        {
            if (ListViewShortcuts.SelectedItems.Count == 0)
                return;
            ListViewItem selected = ListViewShortcuts.SelectedItems[0];
            string name = selected.Text;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(FormMain.LaunchbarKey, true)) {
                if (key != null) {
                    key.DeleteValue(name, false);
                }
            }
            ListViewShortcuts.Items.Remove(selected);
            FormMain main = FormMain.OpenMainWindow;
            if (main != null) {
                // Shortcut buttons are the Launchbar items that carry a path in Tag.
                ToolStripItem button = main.Launchbar.Items.Cast<ToolStripItem>().FirstOrDefault(
                    item => item.Tag is string && String.Equals(item.Text, name, StringComparison.OrdinalIgnoreCase));
                if (button != null) {
                    main.Launchbar.Items.Remove(button);
                    button.Dispose();
                }
            }
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

}
