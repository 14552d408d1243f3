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
        static FormNewProject NewProject(FormMain main, string name)
        {
            main.MenuFileNewProject.PerformClick();
            FormNewProject form = Application.OpenForms.OfType<FormNewProject>().Single();
            form.TextBoxProjectName.Text = name;
            form.TextBoxProjectFolder.Text = Path.Combine(TestFiles.NewFolder(), name);
            form.ButtonCreate.PerformClick();
            return form;
        }

        [Fact]
        public void NewProjectIsCurrentAndListedAndOpens()
        {
            FormMain main = MainWindow.Open();
            string name = "New" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string folder = NewProject(main, name).TextBoxProjectFolder.Text;
            Assert.True(Directory.Exists(folder));
            Assert.Equal(name, Variables.ProjectName);
            Assert.Equal("SCI Sound Utilities - " + name, main.Text);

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
            Assert.Equal(1, Registry.GetValue(MainWindow.Key, "LastProjectAutoLoad", null));
            Assert.Equal(0, Registry.GetValue(MainWindow.Key, "SndPrfWarning", null));
            Assert.Equal("SCI Sound Utilities - Options", main.Text);
            Assert.NotNull(main.ToolbarBtnWAVEditor.Image);
            main.Close();

            // With auto-load on, the next start opens that project.
            Variables.ProjectName = "";
            FormMain next = new FormMain();
            Assert.Equal("Options", Variables.ProjectName);
            Assert.Equal("SCI Sound Utilities - Options", next.Text);
            Registry.SetValue(MainWindow.Key, "LastProjectAutoLoad", 0);
        }

        [Fact]
        public void StoredCapturesFolderIsShownAfterARestart()
        {
            string captures = TestFiles.NewFolder();
            Registry.SetValue(MainWindow.Key, "CapturesPath", captures);
            FormMain main = MainWindow.Open();
            main.MenuViewCaptures.PerformClick();
            Assert.Contains("explorer: " + captures, MainWindow.WaitForLog("explorer:"));
            main.Close();
        }

        [Fact]
        public void LaunchbarShortcutIsAddedRestoredAtStartAndRemoved()
        {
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

            main = MainWindow.Open();
            ToolStripItem shortcut = main.Launchbar.Items.Cast<ToolStripItem>().Single(item => item.Text == "explorer");
            shortcut.PerformClick();
            Assert.Contains("explorer:", MainWindow.WaitForLog("explorer:"));

            main.CustomizeLaunchbarItems.PerformClick();
            manage = Application.OpenForms.OfType<FormManageSC>().Single();
            manage.ListViewShortcuts.Items.Cast<ListViewItem>().Single(item => item.Text == "explorer").Selected = true;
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
            Array.Sort(rows, new ClassListviewSorter(1, SortOrder.Ascending).Compare);
            Assert.Equal(new[] { "9", "10", "100" }, rows.Select(row => row.SubItems[1].Text));
            Array.Sort(rows, new ClassListviewSorter(0, SortOrder.Descending).Compare);
            Assert.Equal(new[] { "C", "b", "a" }, rows.Select(row => row.Text));
        }
    }
}
