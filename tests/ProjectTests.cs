/*
 * Drives project handling through the main window's File and Tools menus: creating, opening and
 * renaming projects, the Options dialog, the captures folder, and launchbar shortcuts, plus a
 * check of the list-view sorter. Dialogs that a click opens are found in Application.OpenForms and
 * driven through their controls. Modal prompts raised during a click are answered by a Windows
 * Forms timer, from AnswerDialogs or MainWindow.AcceptNextDialog. Results are read from the
 * current user's registry key, the file system, the window title, and the log that
 * MainWindow.WaitForLog reads.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using SCI_Sound_Utilities;
using Xunit;

namespace SoundUtilities.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// Opens New Project from the menu, fills in the name and a folder of that name under a
        /// fresh temp folder, and presses Create. The form is returned so the caller can read the
        /// folder it was given.
        /// </summary>
        static FormNewProject NewProject(FormMain main, string name)
        {
            main.MenuFileNewProject.PerformClick();
            // Single throws if the form did not open or is open twice.
            FormNewProject form = Application.OpenForms.OfType<FormNewProject>().Single();
            form.TextBoxProjectName.Text = name;
            form.TextBoxProjectFolder.Text = Path.Combine(TestFiles.NewFolder(), name);
            form.ButtonCreate.PerformClick();
            return form;
        }

        /// <summary>
        /// Until disposed, a timer presses the default button of each modal dialog (OK, or Yes),
        /// typing the name into the one that asks for it.
        /// </summary>
        static IDisposable AnswerDialogs(string name)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps running inside a modal
            // dialog's message loop and can click in that dialog.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // When no modal dialog is open, dialog is null and the tick does nothing.
                // Otherwise every text box gets the name before the default button is pressed.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.Modal && open.AcceptButton != null);
                foreach (TextBox box in dialog?.Controls.OfType<TextBox>() ?? Enumerable.Empty<TextBox>())
                    box.Text = name;
                dialog?.AcceptButton.PerformClick();
            };
            timer.Start();
            // Disposing the returned timer stops the answers, so callers wrap it in using.
            return timer;
        }

        [Fact]
        public void NewProjectIsCurrentAndListedAndOpens()
        {
            FormMain main = MainWindow.Open();
            // A random suffix keeps the name apart from projects that earlier runs left in the
            // registry.
            string name = "New" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string folder = NewProject(main, name).TextBoxProjectFolder.Text;
            Assert.True(Directory.Exists(folder));
            Assert.Equal(name, Variables.ProjectName);
            Assert.Equal("SCI Sound Utilities - " + name, main.Text);

            // Clearing the name means the later assertions show what the open form sets, not what
            // creation left behind.
            Variables.ProjectName = "";
            main.MenuFileOpenProject.PerformClick();
            FormOpenProject open = Application.OpenForms.OfType<FormOpenProject>().Single();
            open.ListBoxValueNames.SelectedItem = name;
            open.ButtonOpenProject.PerformClick();
            Assert.Equal(folder, Variables.ProjectFolderPath);
            Assert.Equal(name, Registry.GetValue(MainWindow.Key, "CurrentProject", null));
            Assert.Equal("SCI Sound Utilities - " + name, main.Text);
            main.Close();
        }

        [Fact]
        public void OptionsOkStoresTheValuesAndTitlesTheOpenWindow()
        {
            FormMain main = MainWindow.Open();
            // The same file is set as both editors. Only the path is stored and checked.
            string editor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Notepad.exe");
            main.MenuToolsOptions.PerformClick();
            FormOptions options = Application.OpenForms.OfType<FormOptions>().Single();
            options.TextBoxGameName.Text = "Options";
            options.TextBoxProjectFold.Text = TestFiles.NewFolder();
            options.TextBoxCaptures.Text = TestFiles.NewFolder();
            options.TextBoxLibrary.Text = TestFiles.NewFolder();
            options.TextBoxMIDIEditor.Text = editor;
            options.TextBoxAudioEditor.Text = editor;
            options.CheckBoxAutoLoad.Checked = true;
            options.CheckBoxSndPrfWarn.Checked = false;

            options.ButtonOptionsOK.PerformClick();

            Assert.Equal("Options", Registry.GetValue(MainWindow.Key, "CurrentProject", null));
            Assert.Equal(options.TextBoxCaptures.Text, Registry.GetValue(MainWindow.Key, "CapturesPath", null));
            Assert.Equal(editor, Registry.GetValue(MainWindow.Key + "\\AppPaths", "AudioEditor", null));
            // Check boxes are stored as the integers 1 and 0, while the paths are stored as
            // strings.
            Assert.Equal(1, Registry.GetValue(MainWindow.Key, "LastProjectAutoLoad", null));
            Assert.Equal(0, Registry.GetValue(MainWindow.Key, "SndPrfWarning", null));
            Assert.Equal("SCI Sound Utilities - Options", main.Text);
            // Once an audio editor path is set, the toolbar button must show an image.
            Assert.NotNull(main.ToolbarBtnWAVEditor.Image);
            main.Close();

            // With auto-load on, the next start opens that project.
            Variables.ProjectName = "";
            // The assertion runs before Show, so the constructor itself must read
            // LastProjectAutoLoad and load the project.
            FormMain next = new FormMain();
            Assert.Equal("Options", Variables.ProjectName);
            Assert.Equal("SCI Sound Utilities - Options", next.Text);
            // Auto-load is turned back off so that later windows do not open this project.
            Registry.SetValue(MainWindow.Key, "LastProjectAutoLoad", 0);
        }

        [Fact]
        public void OptionsProjectFolderFollowsTheTypedGameName()
        {
            FormMain main = MainWindow.Open();
            main.MenuToolsOptions.PerformClick();
            FormOptions options = Application.OpenForms.OfType<FormOptions>().Single();
            // History is cleared first so that the folder comes only from the typed name.
            options.ButtonClearHistory.PerformClick();
            // Each text change updates the folder. Only the last one, KQ6, must remain, joined to
            // Variables.DocsPath with a backslash.
            foreach (string typed in new[] { "K", "KQ", "KQ6" })
                options.TextBoxGameName.Text = typed;
            Assert.Equal(Variables.DocsPath + @"\KQ6", options.TextBoxProjectFold.Text);
            options.Close();
            main.Close();
        }

        [Fact]
        public void ClearProjectsLeavesAnEmptyKeyWhetherItHadSubkeysOrWasMissing()
        {
            FormMain main = MainWindow.Open();
            main.MenuToolsOptions.PerformClick();
            FormOptions options = Application.OpenForms.OfType<FormOptions>().Single();
            // The first press clears a key that has a subkey. The key is then deleted, and the
            // second press must recreate it empty, so OpenSubKey below returns a key.
            Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities\Projects\Sub").Close();
            options.ButtonClearProjects.PerformClick();
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\SCI Sound Utilities\Projects");
            options.ButtonClearProjects.PerformClick();
            using (RegistryKey projects = Registry.CurrentUser.OpenSubKey(@"Software\SCI Sound Utilities\Projects"))
                Assert.Empty(projects.GetSubKeyNames().Concat(projects.GetValueNames()));
            options.Close();
            main.Close();
        }

        [Fact]
        public void RenameKeepsItsEntryAndLeavesOtherProjectsAndFoldersAlone()
        {
            const string projects = MainWindow.Key + "\\Projects";
            FormMain main = MainWindow.Open();
            // The whole sequence runs once through the Rename button and once through the context
            // menu item.
            foreach (bool button in new[] { true, false })
            {
                // One random id keeps all three names apart from entries left by any earlier run.
                string id = Guid.NewGuid().ToString("N").Substring(0, 6), name = "Ren" + id, other = "Other" + id, taken = "Taken" + id;
                string parent = TestFiles.NewFolder(), folder = Path.Combine(parent, name);
                Directory.CreateDirectory(folder);
                // taken exists only as a sibling folder, while other is a registered project that
                // points at the parent.
                Directory.CreateDirectory(Path.Combine(parent, taken));
                Registry.SetValue(projects, name, folder);
                Registry.SetValue(projects, other, parent);
                main.MenuFileOpenProject.PerformClick();
                FormOpenProject open = Application.OpenForms.OfType<FormOpenProject>().Single();
                Action<string, string> rename = (from, to) =>
                {
                    open.ListBoxValueNames.SelectedItem = from;
                    using (AnswerDialogs(to))
                        if (button) open.ButtonRename.PerformClick(); else open.ContextMenuRename.PerformClick();
                };

                // Each answers Yes to renaming the folder too.
                rename(name, name);
                Assert.Equal(folder, Registry.GetValue(projects, name, null));
                // Renaming onto an existing project name must be refused: both entries keep their
                // paths.
                rename(name, other);
                Assert.Equal(parent, Registry.GetValue(projects, other, null));
                Assert.Equal(folder, Registry.GetValue(projects, name, null));
                // A sibling folder of that name exists, so the folder keeps its name and path.
                rename(name, taken);
                // The entry moves to the new name with the old path, and the old name's value is
                // gone.
                Assert.Equal(folder, Registry.GetValue(projects, taken, null));
                Assert.Null(Registry.GetValue(projects, name, null));
                Assert.True(Directory.Exists(folder));
                open.Close();
            }
            main.Close();
        }

        [Fact]
        public void StoredCapturesFolderIsShownAfterARestart()
        {
            string captures = TestFiles.NewFolder();
            // The path is stored before the window opens, so the window must read it at start.
            Registry.SetValue(MainWindow.Key, "CapturesPath", captures);
            FormMain main = MainWindow.Open();
            main.MenuViewCaptures.PerformClick();
            // The launched program runs as a process of its own, so the log is polled until the
            // "explorer:" line appears.
            Assert.Contains("explorer: " + captures, MainWindow.WaitForLog("explorer:"));
            main.Close();
        }

        [Fact]
        public void LaunchbarShortcutIsAddedRestoredAtStartAndRemoved()
        {
            // The file name without its extension, explorer, becomes the shortcut's name in the
            // registry and on the launchbar.
            string program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "explorer.exe");
            FormMain main = MainWindow.Open();
            main.CustomizeLaunchbarItems.PerformClick();
            FormManageSC manage = Application.OpenForms.OfType<FormManageSC>().Single();
            manage.OpenFileDlgEXE.FileName = program;
            MainWindow.AcceptNextDialog();
            manage.ButtonAdd.PerformClick();
            Assert.Equal(program, Registry.GetValue(MainWindow.Key + "\\Launchbar", "explorer", null));
            manage.Close();
            main.Close();

            // A second window reads the Launchbar key at start, so the shortcut appears without
            // being added again.
            main = MainWindow.Open();
            ToolStripItem shortcut = main.Launchbar.Items.Cast<ToolStripItem>().Single(item => item.Text == "explorer");
            shortcut.PerformClick();
            Assert.Contains("explorer:", MainWindow.WaitForLog("explorer:"));

            main.CustomizeLaunchbarItems.PerformClick();
            manage = Application.OpenForms.OfType<FormManageSC>().Single();
            manage.ListViewShortcuts.Items.Cast<ListViewItem>().Single(item => item.Text == "explorer").Selected = true;
            // Removing it must take the item off the launchbar of the window that is still open
            // and delete its registry value.
            manage.ButtonRemove.PerformClick();

            Assert.DoesNotContain(shortcut, main.Launchbar.Items.Cast<ToolStripItem>());
            Assert.Null(Registry.GetValue(MainWindow.Key + "\\Launchbar", "explorer", null));
            manage.Close();
            main.Close();
        }

        [Fact]
        public void SorterOrdersNumbersAsNumbersAndTextInEitherOrder()
        {
            ListViewItem[] rows = { new ListViewItem(new[] { "b", "10" }), new ListViewItem(new[] { "C", "9" }), new ListViewItem(new[] { "a", "100" }) };
            // Column 1 holds numbers compared as numbers: 9 < 10 < 100. Text order would give 10,
            // 100, 9.
            Array.Sort(rows, new ClassListviewSorter(1, SortOrder.Ascending).Compare);
            Assert.Equal(new[] { "9", "10", "100" }, rows.Select(row => row.SubItems[1].Text));
            // Column 0 descending gives C, b, a, which ignores case. Ordinal order would rank 'C'
            // below 'a' and give b, a, C.
            Array.Sort(rows, new ClassListviewSorter(0, SortOrder.Descending).Compare);
            Assert.Equal(new[] { "C", "b", "a" }, rows.Select(row => row.Text));
        }
    }
}
