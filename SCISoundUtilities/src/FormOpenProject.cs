/*
 * Lists the projects stored as value names under the current user's Projects registry key, where
 * each value holds a project folder path, and lets the user open, rename or remove one. Load fills
 * the sorted list box from that key. Selection and mouse handlers enable or disable the buttons
 * and menu items and set a tooltip for the item under the pointer. Opening writes the chosen name
 * and path into the shared Variables fields and into the CurrentProject and CurrentProjectPath
 * values, retitles the main window and closes the dialog. Renaming deletes the old value, writes
 * the new name and reloads the list. Deleting removes only the registry value and the list item,
 * leaving the folder on disk.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace SCI_Sound_Utilities
{
    /// <summary>
    /// The dialog keeps no project list of its own; the list box is filled from the registry on
    /// load and reloaded after each rename.
    /// </summary>
    public class FormOpenProject : Form
    {

        /// <summary>
        /// Client position of the last mouse move that updated the tooltip. It starts at (0,0), and
        /// later moves close to it are ignored by the MouseMove handler.
        /// </summary>
        private Point lastMousePosition;
        private System.ComponentModel.IContainer components;
        internal Button ButtonDelete;
        internal Button ButtonRename;
        internal Button ButtonOptionsCancel;
        internal Button ButtonOpenProject;
        internal Label LabelSelectProject;
        internal Button ButtonNew;
        internal ListBox ListBoxValueNames;
        internal ToolTip ToolTip1;
        internal ContextMenuStrip ContextMenuStrip1;
        internal ToolStripMenuItem ContextMenuRename;
        internal ToolStripMenuItem ContextMenuDelete;
        internal ToolStripMenuItem ContextMenuOpen;

        public FormOpenProject()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The layout values here repeat those set in InitializeComponent. If the Projects key is
        /// missing, OpenSubKey returns null and GetValueNames throws. The catch then logs the
        /// exception, shows the no-projects message and leaves the list empty.
        /// </summary>
        private void FormOpenProject_Load(object sender, EventArgs e)
        {
            this.ListBoxValueNames.Items.Clear();
            this.ListBoxValueNames.SelectionMode = SelectionMode.One;
            this.ListBoxValueNames.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.ListBoxValueNames.Location = new Point(12, 51);
            this.ListBoxValueNames.Size = new System.Drawing.Size(346, 160);
            try
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
                rk = rk.OpenSubKey(@"Software\SCI Sound Utilities\Projects", true);
                foreach (string regValue in rk.GetValueNames())
                {
                    this.ListBoxValueNames.Items.Add(regValue);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                MessageBox.Show("No Game Projects found. Start New Project", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        // New Project
        private void ButtonNew_Click(object sender, EventArgs e)
        {
            var newForm = new FormNewProject();
            newForm.Show();
            Close();
        }
        // Global
        private void ListBoxValueNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after the list is cleared.
            // The three buttons follow that state, while the context menu items are switched only
            // by the MouseDown handler.
            if (this.ListBoxValueNames.SelectedIndex == -1)
            {
                this.ButtonOpenProject.Enabled = false;
                this.ButtonRename.Enabled = false;
                this.ButtonDelete.Enabled = false;
            }
            else
            {
                this.ButtonOpenProject.Enabled = true;
                this.ButtonRename.Enabled = true;
                this.ButtonDelete.Enabled = true;
            }
        }
        private void ListBoxValueName_MouseMove(object sender, MouseEventArgs e)
        {
            Point CurMousePosition = this.ListBoxValueNames.PointToClient(Control.MousePosition);
            // The single & evaluates all four comparisons. A move is skipped while the pointer
            // stays strictly within 10 pixels horizontally and 5 vertically of the last recorded
            // point. With the last point at (100,40), (105,43) is ignored but (111,43) is handled.
            if (CurMousePosition.Y > this.lastMousePosition.Y - 5 & CurMousePosition.Y < this.lastMousePosition.Y + 5 & CurMousePosition.X > this.lastMousePosition.X - 10 & CurMousePosition.X < this.lastMousePosition.X + 10)
            {
                return;
            }
            this.lastMousePosition = CurMousePosition;
            // IndexFromPoint returns -1 below the last item, so the tooltip is left unchanged
            // there.
            var idx = this.ListBoxValueNames.IndexFromPoint(CurMousePosition);
            if (idx > -1)
            {
                var str = this.ListBoxValueNames.Items[idx].ToString();
                System.Drawing.Graphics g = this.ListBoxValueNames.CreateGraphics();
                // The width is measured with the list box's own font. A name wider than the client
                // area gets the full name as its tooltip; otherwise the tooltip shows the
                // project's folder path.
                if (g.MeasureString(str, this.ListBoxValueNames.Font).Width > this.ListBoxValueNames.ClientRectangle.Width)
                {
                    // string / value too wide to show in box (print full string in tooltip)
                    this.ToolTip1.SetToolTip(this.ListBoxValueNames, str);
                }
                else
                {
                    // string can be shown in box
                    string RegPath = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\Projects", str, "0").ToString();
                    // RegPath is "0" when the name has no value under an existing key, because
                    // that is the default passed to GetValue.
                    this.ToolTip1.SetToolTip(this.ListBoxValueNames, RegPath);
                }
                // The Graphics object from CreateGraphics is disposed after each measurement.
                g.Dispose();
            }
        }
        /// <summary>
        /// Selecting the item under the pointer for any mouse button, right click included, makes
        /// the context menu act on the item it was opened over. Clicking empty space sets the index
        /// to -1, which disables both buttons and the Rename and Delete menu items. The Open menu
        /// item is not switched here.
        /// </summary>
        private void ListBoxValueNames_MouseDown(object sender, MouseEventArgs e)
        {
            var listbox = ((ListBox)sender);
            listbox.SelectedIndex = listbox.IndexFromPoint(e.X, e.Y);
            if (this.ListBoxValueNames.SelectedIndex != -1)
            {   // item selected = true
                this.ButtonRename.Enabled = true;
                this.ButtonDelete.Enabled = true;
                this.ButtonOpenProject.Enabled = true;
                this.ContextMenuRename.Enabled = true;
                this.ContextMenuDelete.Enabled = true;
            }
            else
            {   // item selected = false
                this.ButtonRename.Enabled = false;
                this.ButtonDelete.Enabled = false;
                this.ButtonOpenProject.Enabled = false;
                this.ContextMenuRename.Enabled = false;
                this.ContextMenuDelete.Enabled = false;
            }
        }
        /// <summary>
        /// With SelectionMode.One the joined array holds at most one name, so ProjectName is the
        /// selected name. The steps match ButtonOpenProject_Click, except that the buttons are
        /// re-enabled before the dialog closes.
        /// </summary>
        private void ListBoxValueNames_DoubleClick(object sender, EventArgs e)
        {
            var listVal = new string[this.ListBoxValueNames.SelectedItems.Count];
            this.ListBoxValueNames.SelectedItems.CopyTo(listVal, 0);
            Variables.ProjectName = string.Join(" ", listVal);
            // A name with no value gets the default "0" as its path, and that text is stored as
            // CurrentProjectPath.
            Variables.ProjectFolderPath = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\Projects", Variables.ProjectName, "0").ToString();
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "CurrentProject", Variables.ProjectName);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "CurrentProjectPath", Variables.ProjectFolderPath);
            // The main window is taken from FormMain.OpenMainWindow, and its title is rebuilt from
            // the project name.
            var main = FormMain.OpenMainWindow;
            main.Text = "SCI Sound Utilities - " + Variables.ProjectName;
            main.Refresh();
            this.ButtonOpenProject.Enabled = true;
            this.ButtonRename.Enabled = true;
            this.ButtonDelete.Enabled = true;
            Close();
        }


        // Context Menu
        private void ContextMenuRename_Click(object sender, EventArgs e)
        {
            // Rename runs in this order: resolve the selected name's path, offer to create a
            // missing folder, ask for a new name, refuse a name held by another project,
            // optionally rename the folder, then replace the registry value and reload the list.
            if (this.ListBoxValueNames.SelectedIndex == -1)
            {
                this.ContextMenuRename.Enabled = false;
            }
            else
            {
                this.ContextMenuRename.Enabled = true;
                var listVal = new string[this.ListBoxValueNames.SelectedItems.Count];
                this.ListBoxValueNames.SelectedItems.CopyTo(listVal, 0);
                Variables.ProjectName = string.Join(" ", listVal);
                // Here the default is the integer 0, so a name with no value gives the path "0"
                // after ToString.
                Variables.ProjectFolderPath = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\Projects", Variables.ProjectName, 0).ToString();
                // currentPath is the parent folder, so the new path is a sibling folder. For
                // example, D:\Work\Old renamed to New gives D:\Work\New.
                var currentPath = Path.GetDirectoryName(Variables.ProjectFolderPath);
                if (Directory.Exists(Variables.ProjectFolderPath) == false)
                {
                    DialogResult response = MessageBox.Show("Project Folder not found. Do you wish to create one?", "Project Folder Not Found!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (response == DialogResult.Yes)
                    {
                        Directory.CreateDirectory(Variables.ProjectFolderPath);
                    }
                }

                string InputRen;
                // InputBox returns an empty string when cancelled, which ends the method before
                // any registry change. A folder created by the prompt above stays in place.
                InputRen = Interaction.InputBox("Enter New Name: ", "User Input", "", -1, -1);
                string newPath = currentPath + "\\" + InputRen;
                if (string.IsNullOrEmpty(InputRen))
                {   // cancelled
                    return;

                }
                // A name held by another project is refused, so its entry is not overwritten.
                if (!string.Equals(InputRen, Variables.ProjectName, StringComparison.OrdinalIgnoreCase) && Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\Projects", InputRen, null) != null)
                {
                    MessageBox.Show("Project already exists", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // rename folder too?

                DialogResult respons = MessageBox.Show("Do you wish to rename the project's folder name, too?", "Change Path?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (respons == DialogResult.Yes)
                {
                    // RenameDirectory fails when the target name is taken, so that is reported too.
                    if (Directory.Exists(Variables.ProjectFolderPath) && !Directory.Exists(newPath))
                    {
                        // RenameDirectory takes only the new name, not a path, so the folder keeps
                        // its parent and ends up at newPath.
                        Microsoft.VisualBasic.FileIO.FileSystem.RenameDirectory(Variables.ProjectFolderPath, InputRen);
                        // The registry entry records newPath only once the folder was renamed.
                        Variables.ProjectFolderPath = newPath;
                    }
                    else
                    {
                        MessageBox.Show("Unable to rename folder", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }

                try
                {   // delete previous registry entry before the new one is written, so a name kept
                    // as it was, or in other letter case, is not deleted with it
                    // DeleteValue throws when the name is absent; that is logged and the list is
                    // still reloaded.
                    Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\SCI Sound Utilities\Projects", true).DeleteValue(Variables.ProjectName);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }

                // regKey1 is opened and closed around the write, but the value itself is written
                // through Registry.SetValue with the full key path.
                Microsoft.Win32.RegistryKey regKey1;
                regKey1 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\SCI Sound Utilities\Projects", true);

                // The new name stores ProjectFolderPath, which is newPath only if the folder
                // rename ran. Otherwise the old path is kept under the new name.
                Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\Projects", InputRen, Variables.ProjectFolderPath);
                regKey1.Close();
                // Clearing and re-reading every value name keeps the sorted list in step with the
                // registry. If the read fails, the list stays empty and the exception is only
                // logged.
                ListBoxValueNames.Items.Clear();
                try
                {
                    Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
                    rk = rk.OpenSubKey(@"Software\SCI Sound Utilities\Projects", true);
                    foreach (string regValue in rk.GetValueNames())
                    {
                        this.ListBoxValueNames.Items.Add(regValue);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
                Refresh();
            }
        }
        /// <summary>
        /// The selected name is looked up before its value is deleted. A failed delete is logged,
        /// and the list item is removed anyway.
        /// </summary>
        private void ContextMenuDelete_Click(object sender, EventArgs e)
        {
            var listVal = new string[this.ListBoxValueNames.SelectedItems.Count];
            this.ListBoxValueNames.SelectedItems.CopyTo(listVal, 0);
            Variables.ProjectName = string.Join(" ", listVal);
            Variables.ProjectFolderPath = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\Projects", Variables.ProjectName, 0).ToString();
            var currentPath = Path.GetDirectoryName(Variables.ProjectFolderPath);
            // deletes registry entry, does not delete game's fiels
            try
            {
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\SCI Sound Utilities\Projects", true).DeleteValue(Variables.ProjectName);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            // Removing the selected item clears the selection, so with SelectionMode.One the loop
            // runs once.
            while (this.ListBoxValueNames.SelectedItems.Count > 0)
            {
                this.ListBoxValueNames.Items.Remove(this.ListBoxValueNames.SelectedItem);

            }
            Refresh();

        }
        /// <summary>
        /// Follows the same steps as ButtonOpenProject_Click: store the name and path, write them
        /// as the current project, retitle the main window and close.
        /// </summary>
        private void ContextMenuOpen_Click(object sender, EventArgs e)
        {
            var listVal = new string[this.ListBoxValueNames.SelectedItems.Count];
            this.ListBoxValueNames.SelectedItems.CopyTo(listVal, 0);
            Variables.ProjectName = string.Join(" ", listVal);
            Variables.ProjectFolderPath = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\Projects", Variables.ProjectName, "0").ToString();
            // The chosen project is stored as current in the registry and in Variables before
            // the main window is retitled.
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "CurrentProject", Variables.ProjectName);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "CurrentProjectPath", Variables.ProjectFolderPath);
            var main = FormMain.OpenMainWindow;
            main.Text = "SCI Sound Utilities - " + Variables.ProjectName;
            main.Refresh();
            Close();
        }

        /// <summary>
        /// Works like the context menu rename, with two differences: an empty selection ends the
        /// method at once, and the resolved folder path is shown in a message box before the new
        /// name is asked for.
        /// </summary>
        private void ButtonRename_Click(object sender, EventArgs e)
        {
            var listVal = new string[this.ListBoxValueNames.SelectedItems.Count];
            this.ListBoxValueNames.SelectedItems.CopyTo(listVal, 0);
            Variables.ProjectName = string.Join(" ", listVal);
            // adds spaces between names
            if (string.IsNullOrEmpty(Variables.ProjectName))
            {
                return;
            }
            // As in the menu version, the integer default means a name with no value yields the
            // path "0".
            Variables.ProjectFolderPath = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\Projects", Variables.ProjectName, 0).ToString();
            // The message shows the resolved path, or 0 if the name has no value.
            Interaction.MsgBox(Variables.ProjectFolderPath);
            var currentPath = Path.GetDirectoryName(Variables.ProjectFolderPath);
            if (Directory.Exists(Variables.ProjectFolderPath) == false)
            {
                DialogResult response = MessageBox.Show("Project Folder not found. Do you wish to create one?", "Project Folder Not Found!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (response == DialogResult.Yes)
                {
                    Directory.CreateDirectory(Variables.ProjectFolderPath);
                }
            }

            string InputRen;
            InputRen = Interaction.InputBox("Enter New Name: ", "User Input", "", -1, -1);
            // newPath is built from the parent folder and the typed name before the cancel check,
            // so the check must come before newPath is used.
            string newPath = currentPath + "\\" + InputRen;
            if (string.IsNullOrEmpty(InputRen))
            {   // cancelled
                return;
            }
            // As in the context menu, a name held by another project is refused.
            if (!string.Equals(InputRen, Variables.ProjectName, StringComparison.OrdinalIgnoreCase) && Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\Projects", InputRen, null) != null)
            {
                MessageBox.Show("Project already exists", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // rename folder too?
            DialogResult respons = MessageBox.Show("Do you wish to rename the project's folder name, too?", "Change Path?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (respons == DialogResult.Yes)
            {
                // A missing source folder and a taken target folder get separate messages here. In
                // both cases the rename of the registry value still goes ahead with the old path.
                if (Directory.Exists(Variables.ProjectFolderPath))
                {
                    if (Directory.Exists(newPath))
                    {   // error
                        MessageBox.Show("Folder already exists", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // Only the new name is passed, so the folder stays under the same parent
                        // and matches newPath.
                        Microsoft.VisualBasic.FileIO.FileSystem.RenameDirectory(Variables.ProjectFolderPath, InputRen);
                        // The registry records newPath only once the folder was renamed.
                        Variables.ProjectFolderPath = newPath;
                    }
                }
                else
                {
                    MessageBox.Show("Unable to rename folder.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }


            try
            {   // delete previous registry entry before the new one is written (same name kept)
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\SCI Sound Utilities\Projects", true).DeleteValue(Variables.ProjectName);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            Microsoft.Win32.RegistryKey regKey1;
            regKey1 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\SCI Sound Utilities\Projects", true);
            // The new name gets ProjectFolderPath, which changed only if the folder was renamed
            // above.
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\Projects", InputRen, Variables.ProjectFolderPath);
            regKey1.Close();
            // The list is rebuilt from the registry so it shows the new name in sorted order. A
            // failed read leaves it empty and is logged.
            ListBoxValueNames.Items.Clear();
            try
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
                rk = rk.OpenSubKey(@"Software\SCI Sound Utilities\Projects", true);
                foreach (string regValue in rk.GetValueNames())
                {
                    this.ListBoxValueNames.Items.Add(regValue);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            Refresh();
        }

        /// <summary>
        /// Same as the context menu delete, except the folder path is not looked up. Only the
        /// registry value is removed, and a failure to remove it is logged while the list item is
        /// still dropped.
        /// </summary>
        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            var listVal = new string[this.ListBoxValueNames.SelectedItems.Count];
            this.ListBoxValueNames.SelectedItems.CopyTo(listVal, 0);
            Variables.ProjectName = string.Join(" ", listVal);
            // deletes registry entry, does not delete game's fiels
            try
            {
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\SCI Sound Utilities\Projects", true).DeleteValue(Variables.ProjectName);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            // Removing the selected item clears the selection, so the loop ends after one pass.
            while (this.ListBoxValueNames.SelectedItems.Count > 0)
            {
                this.ListBoxValueNames.Items.Remove(this.ListBoxValueNames.SelectedItem);

            }
            Refresh();
        }
        /// <summary>
        /// ProjectName comes from the selection and the path from the Projects value, with "0" as
        /// the default. Both are written to CurrentProject and CurrentProjectPath in the key one
        /// level above Projects.
        /// </summary>
        private void ButtonOpenProject_Click(object sender, EventArgs e)
        {
            var listVal = new string[this.ListBoxValueNames.SelectedItems.Count];
            this.ListBoxValueNames.SelectedItems.CopyTo(listVal, 0);
            Variables.ProjectName = string.Join(" ", listVal);
            Variables.ProjectFolderPath = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\Projects", Variables.ProjectName, "0").ToString();
            // The registry and Variables are filled with the chosen project before the main
            // window is retitled and this dialog closes.
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "CurrentProject", Variables.ProjectName);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "CurrentProjectPath", Variables.ProjectFolderPath);
            var main = FormMain.OpenMainWindow;
            main.Text = "SCI Sound Utilities - " + Variables.ProjectName;
            main.Refresh();
            Close();
        }

        /// <summary>
        /// Closes without opening a project. Renames and deletes already made stay in the registry.
        /// </summary>
        private void ButtonOptionsCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Deletes depth first. Each subfolder is emptied and removed through recursion, then this
        /// folder's files are deleted, then the folder itself, which must be empty by then for
        /// Delete to succeed. Any IO exception propagates and leaves the tree partly deleted.
        /// </summary>
        private void DeleteAllSubFolders(string StartPath)
        {
            var DirFiles = new DirectoryInfo(StartPath);
            DirectoryInfo[] DirFolders = DirFiles.GetDirectories();
            FileInfo[] FilesInDir = DirFiles.GetFiles();
            foreach (var SubFolder in DirFolders)
                DeleteAllSubFolders(SubFolder.FullName);
            foreach (var SubFile in FilesInDir)
                SubFile.Delete();
            DirFiles.Delete();
        }

        /// <summary>
        /// Disposing the container also disposes the tooltip and context menu, which were created
        /// with it, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rename, Delete and Open start disabled until a selection enables them, and the list box
        /// is sorted. The minimum and maximum sizes are equal, so the dialog keeps its size of 386
        /// by 308.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpenProject));
            this.ButtonDelete = new Button();
            this.ButtonRename = new Button();
            this.ButtonOptionsCancel = new Button();
            this.ButtonOpenProject = new Button();
            this.LabelSelectProject = new Label();
            this.ButtonNew = new Button();
            this.ListBoxValueNames = new ListBox();
            this.ToolTip1 = new ToolTip(this.components);
            this.ContextMenuStrip1 = new ContextMenuStrip(this.components);
            this.ContextMenuRename = new ToolStripMenuItem();
            this.ContextMenuDelete = new ToolStripMenuItem();
            this.ContextMenuOpen = new ToolStripMenuItem();
            this.ContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // ButtonDelete
            this.ButtonDelete.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.ButtonDelete.Enabled = false;
            this.ButtonDelete.Location = new Point(93, 237);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(75, 23);
            this.ButtonDelete.TabIndex = 1014;
            this.ButtonDelete.Text = "Delete";
            this.ButtonDelete.UseVisualStyleBackColor = true;
            this.ButtonDelete.Click += new EventHandler(this.ButtonDelete_Click);
            // ButtonRename
            this.ButtonRename.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.ButtonRename.Enabled = false;
            this.ButtonRename.Location = new Point(12, 237);
            this.ButtonRename.Name = "ButtonRename";
            this.ButtonRename.Size = new System.Drawing.Size(75, 23);
            this.ButtonRename.TabIndex = 1013;
            this.ButtonRename.Text = "Rename";
            this.ButtonRename.UseVisualStyleBackColor = true;
            this.ButtonRename.Click += new EventHandler(this.ButtonRename_Click);
            // ButtonOptionsCancel
            this.ButtonOptionsCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.ButtonOptionsCancel.Location = new Point(283, 237);
            this.ButtonOptionsCancel.Name = "ButtonOptionsCancel";
            this.ButtonOptionsCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonOptionsCancel.TabIndex = 1009;
            this.ButtonOptionsCancel.Text = "Cancel";
            this.ButtonOptionsCancel.UseVisualStyleBackColor = true;
            this.ButtonOptionsCancel.Click += new EventHandler(this.ButtonOptionsCancel_Click);
            // ButtonOpenProject
            this.ButtonOpenProject.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.ButtonOpenProject.Enabled = false;
            this.ButtonOpenProject.Location = new Point(202, 237);
            this.ButtonOpenProject.Name = "ButtonOpenProject";
            this.ButtonOpenProject.Size = new System.Drawing.Size(75, 23);
            this.ButtonOpenProject.TabIndex = 1011;
            this.ButtonOpenProject.Text = "Open";
            this.ButtonOpenProject.UseVisualStyleBackColor = true;
            this.ButtonOpenProject.Click += new EventHandler(this.ButtonOpenProject_Click);
            // LabelSelectProject
            this.LabelSelectProject.AutoSize = true;
            this.LabelSelectProject.Location = new Point(12, 9);
            this.LabelSelectProject.Name = "LabelSelectProject";
            this.LabelSelectProject.Size = new System.Drawing.Size(118, 13);
            this.LabelSelectProject.TabIndex = 1010;
            this.LabelSelectProject.Text = "Select Project To Open";
            // ButtonNew
            this.ButtonNew.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.ButtonNew.Location = new Point(259, 12);
            this.ButtonNew.Name = "ButtonNew";
            this.ButtonNew.Size = new System.Drawing.Size(99, 23);
            this.ButtonNew.TabIndex = 1012;
            this.ButtonNew.Text = "New Project";
            this.ButtonNew.UseVisualStyleBackColor = true;
            this.ButtonNew.Click += new EventHandler(this.ButtonNew_Click);
            // ListBoxValueNames
            this.ListBoxValueNames.FormattingEnabled = true;
            this.ListBoxValueNames.HorizontalScrollbar = true;
            this.ListBoxValueNames.Location = new Point(12, 51);
            this.ListBoxValueNames.Name = "ListBoxValueNames";
            this.ListBoxValueNames.Size = new System.Drawing.Size(346, 160);
            this.ListBoxValueNames.Sorted = true;
            this.ListBoxValueNames.TabIndex = 1008;
            this.ListBoxValueNames.SelectedIndexChanged += new EventHandler(this.ListBoxValueNames_SelectedIndexChanged);
            this.ListBoxValueNames.ContextMenuStrip = this.ContextMenuStrip1;
            this.ListBoxValueNames.MouseMove += new MouseEventHandler(this.ListBoxValueName_MouseMove);
            this.ListBoxValueNames.MouseDown += new MouseEventHandler(this.ListBoxValueNames_MouseDown);
            this.ListBoxValueNames.DoubleClick += new EventHandler(this.ListBoxValueNames_DoubleClick);
            // ContextMenuStrip1
            this.ContextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.ContextMenuRename, this.ContextMenuDelete, this.ContextMenuOpen });
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(118, 70);
            // ContextMenuRename
            this.ContextMenuRename.Name = "ContextMenuRename";
            this.ContextMenuRename.Size = new System.Drawing.Size(117, 22);
            this.ContextMenuRename.Text = "Rename";
            this.ContextMenuRename.Click += new EventHandler(this.ContextMenuRename_Click);
            // ContextMenuDelete
            this.ContextMenuDelete.Name = "ContextMenuDelete";
            this.ContextMenuDelete.Size = new System.Drawing.Size(117, 22);
            this.ContextMenuDelete.Text = "Delete";
            this.ContextMenuDelete.Click += new EventHandler(this.ContextMenuDelete_Click);
            // ContextMenuOpen
            this.ContextMenuOpen.Name = "ContextMenuOpen";
            this.ContextMenuOpen.Size = new System.Drawing.Size(117, 22);
            this.ContextMenuOpen.Text = "Open";
            this.ContextMenuOpen.Click += new EventHandler(this.ContextMenuOpen_Click);
            // FormOpenProject
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 272);
            this.Controls.Add(this.ButtonDelete);
            this.Controls.Add(this.ButtonRename);
            this.Controls.Add(this.ButtonOptionsCancel);
            this.Controls.Add(this.ButtonOpenProject);
            this.Controls.Add(this.LabelSelectProject);
            this.Controls.Add(this.ButtonNew);
            this.Controls.Add(this.ListBoxValueNames);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximumSize = new System.Drawing.Size(386, 308);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(386, 308);
            this.Name = "FormOpenProject";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Open Existing Project";
            this.Load += new EventHandler(this.FormOpenProject_Load);
            this.ContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
