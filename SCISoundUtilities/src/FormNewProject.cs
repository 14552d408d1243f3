using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SCI_Sound_Utilities
{
    /// <summary>
    /// Creates a project: its folder, its entry under the Projects key that FormOpenProject lists,
    /// and the CurrentProject values, then makes it the open project.
    /// </summary>
    public partial class FormNewProject : Form
    {
        /// <summary>
        /// Set once the user browses for a folder; from then on the folder no longer follows the
        /// name.
        /// </summary>
        private bool folderBrowsed;

        public FormNewProject()
        {
            InitializeComponent();
        }

        private void TextBoxProjectName_TextChanged(object sender, EventArgs e)
        {
            // Typing "KQ6" gives DocsPath\KQ6. A folder the user typed over (Modified) or browsed
            // for is left alone.
            if (!folderBrowsed && !TextBoxProjectFolder.Modified) {
                TextBoxProjectFolder.Text = Variables.DocsPath + "\\" + TextBoxProjectName.Text;
            }
        }

        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialogProj.Description = "Select Project Folder";
            FolderBrowserDialogProj.SelectedPath = Directory.Exists(TextBoxProjectFolder.Text) ? TextBoxProjectFolder.Text : Variables.DocsPath;
            if (FolderBrowserDialogProj.ShowDialog() == DialogResult.OK) {
                folderBrowsed = true;
                TextBoxProjectFolder.Text = FolderBrowserDialogProj.SelectedPath;
            }
        }

        private void ButtonCreate_Click(object sender, EventArgs e)
        {
            string name = TextBoxProjectName.Text.Trim();
            string folder = TextBoxProjectFolder.Text.Trim();
            if (String.IsNullOrEmpty(name)) {
                MessageBox.Show("No Project has been specified. Please enter name.", "No Project Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try {
                Directory.CreateDirectory(folder);
            } catch (Exception ex) {
                MessageBox.Show("Unable to create the project folder: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // SetValue creates the Projects key when it is missing.
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\Projects", name, folder);
            Variables.ProjectName = name;
            Variables.ProjectFolderPath = folder;
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "CurrentProject", Variables.ProjectName);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "CurrentProjectPath", Variables.ProjectFolderPath);
            // The main window that is already open, not a new one, shows the project's name.
            FormMain main = FormMain.OpenMainWindow;
            if (main != null) {
                main.Text = "SCI Sound Utilities - " + Variables.ProjectName;
                main.Refresh();
            }
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

}
