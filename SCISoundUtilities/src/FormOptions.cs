/*
 * Runs the options dialog. On Load it copies the current values from Variables and the
 * HKEY_CURRENT_USER\Software\SCI Sound Utilities registry key into the text and check boxes, and
 * fills in default Captures and Library folders under Variables.DocsPath when none are stored.
 * Browse buttons pick folders or editor executables and write the choice straight into Variables
 * as well as the box. OK and Apply check the boxes in a fixed order, stop at the first empty or
 * missing entry, and write each accepted value to Variables and the registry; OK also updates the
 * main window's editor icons, resets Settings when Variables.DelPrefs is set, and closes. The Game
 * Name box drives the Project Folder box through filledProjectFold, while APPLIED and
 * Variables.DelPrefs carry state from Apply, Reset and Cancel to OK and FormClosed.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Drawing;
using System.Windows.Forms;
using SCI_Sound_Utilities.Properties;
using System.Diagnostics;

namespace SCI_Sound_Utilities {

    public partial class FormOptions {

        //  Obtain the Icon associated with a certain file
        [DllImport("shell32.dll")]
        private static extern IntPtr SHGetFileInfo(string pszPath,
                                                  int dwFileAttributes,
                                                  ref SHFILEINFO psfi,
                                                  int cbFileInfo,
                                                  int uFlags);

        /// <summary>
        /// Shell flag constants for SHGetFileInfo. SHGFI_ICON asks for an icon handle in the
        /// SHFILEINFO result. SHGFI_LARGEICON is zero, so the large icon is what comes back
        /// whenever SHGFI_SMALLICON is left out of the OR-ed flags.
        /// </summary>
        private class Win32 {
            public const UInt32 SHGFI_ICON = 0x100;                     // get icon
            public const UInt32 SHGFI_SMALLICON = 0x1;                  // get small icon
            public const UInt32 SHGFI_LARGEICON = 0x0;                  // get large icon

            [DllImport("Shell32.dll")]
            public static extern IntPtr SHGetFileInfo(
              string pszPath,
              uint dwFileAttributes,
              ref SHFILEINFO psfi,
              uint cbSizeFileInfo,
              uint uFlags
              );
        }

        public FileInfo Path;

        public Icon myIcon1;

        /// <summary>
        /// Set at the start of Apply and cleared by Load and Cancel. OK reads it when
        /// Variables.DelPrefs is set, to choose which restart message to show.
        /// </summary>
        public bool APPLIED;

        /// <summary>
        /// The folder TextBoxGameName_TextChanged last filled in; cleared when load shows the
        /// stored folder, which then no longer follows the name.
        /// </summary>
        private string filledProjectFold;
    }
}

namespace SCI_Sound_Utilities {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class FormOptions {
        /// <summary>
        /// Opened writable when the form is constructed, before InitializeComponent runs, and read
        /// by Load for the auto-load and warning values. OpenSubKey gives null when the key does
        /// not exist, so that key must exist before the form loads or those reads fail.
        /// </summary>
        Microsoft.Win32.RegistryKey SCISUReg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\SCI Sound Utilities", true);

        /// <summary>
        /// Container that owns the ToolTip component, so Dispose can release it along with the
        /// form.
        /// </summary>
        private IContainer components;

        internal FolderBrowserDialog FolderBrowserDialogProj;
        internal FolderBrowserDialog FolderBrowserDialogCaptures;
        internal FolderBrowserDialog FolderBrowserDialogLibrary;
        internal ToolTip ToolTips;
        /// <summary>
        /// Shared by the MIDI and Audio editor browse buttons. Each button sets its own Title and
        /// Filter before showing the dialog, and FileName carries over from one pick to the next.
        /// </summary>
        internal OpenFileDialog OpenFileDlgEXE;
        internal Button ButtonEditLaunchbar;
        internal Button ButtonDefaults;
        internal CheckBox CheckBoxAutoLoad;
        internal Label LabelReset;
        internal GroupBox GroupBox1;
        internal TextBox TextBoxAudioEditorInfo;
        internal TextBox TextBoxAudioEditor;
        internal Button ButtonBrowseAudioEditor;
        internal GroupBox GroupBox3;
        internal TextBox TextBoxMIDIEditorInfo;
        internal TextBox TextBoxMIDIEditor;
        internal Button ButtonBrowseMIDIEditor;
        internal Label Label2;
        internal Label Label1;
        internal GroupBox GroupBox2;
        internal CheckBox CheckBoxExtractWAVWarn;
        internal CheckBox CheckBoxSBANKWarn;
        internal CheckBox CheckBoxMid2SndWarn;
        internal CheckBox CheckBoxSnd2MidWarn;
        internal CheckBox CheckBoxSysPatWarn;
        internal CheckBox CheckBoxSndPrfWarn;
        internal CheckBox CheckBoxPatBnkWarn;
        internal CheckBox CheckBoxDrTWarn;
        internal CheckBox CheckBoxBnkPatWarn;
        internal CheckBox CheckBoxINSMakerWarn;
        internal CheckBox CheckBoxAddWavWarn;
        internal TextBox TextBox2;
        internal GroupBox GroupBoxLibraryFolder;
        internal TextBox TextBoxLibraryInfo;
        internal TextBox TextBoxLibrary;
        internal Button ButtonBrowseLibraryFold;
        internal GroupBox GroupBoxCapturesFolder;
        internal TextBox TextBoxCapturesInfo;
        internal TextBox TextBoxCaptures;
        internal Button ButtonBrowseCapturesFolder;
        internal Button ButtonClearProjects;
        internal GroupBox GroupBoxGameName;
        internal Button ButtonNewProject;
        internal TextBox TextBoxGameName;
        internal TextBox TextBoxGameNameInfo;
        internal Button ButtonClearHistory;
        internal GroupBox GroupBoxProjectFolder;
        internal Button ButtonBrowseProjFold;
        internal TextBox TextBoxProjectFolderInfo;
        internal TextBox TextBoxProjectFold;
        internal Panel Panel1;
        internal Button ButtonOptionsOK;
        internal Button ButtonOptionsApply;
        internal Button ButtonOptionsCancel;

        /// <summary>
        /// When called with disposing true, this disposes the components container and the ToolTip
        /// with it; the base call then releases the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control, wires the event handlers, and pairs each SuspendLayout
        /// with ResumeLayout so layout runs once at the end. TextBoxGameName.TextChanged is wired
        /// here, so every later assignment to the name box, including those in Load and in the
        /// browse handler, runs TextBoxGameName_TextChanged. The warning and auto-load boxes start
        /// checked, but Load overwrites them from the registry. The minimum and maximum sizes are
        /// both 744 by 600, so the form cannot be resized. The Cancel button carries
        /// DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormOptions));
            this.FolderBrowserDialogProj = new FolderBrowserDialog();
            this.FolderBrowserDialogCaptures = new FolderBrowserDialog();
            this.FolderBrowserDialogLibrary = new FolderBrowserDialog();
            this.ToolTips = new ToolTip(this.components);
            this.ButtonEditLaunchbar = new Button();
            this.CheckBoxAutoLoad = new CheckBox();
            this.TextBoxLibrary = new TextBox();
            this.ButtonBrowseLibraryFold = new Button();
            this.TextBoxCaptures = new TextBox();
            this.ButtonBrowseCapturesFolder = new Button();
            this.ButtonClearProjects = new Button();
            this.ButtonNewProject = new Button();
            this.TextBoxGameName = new TextBox();
            this.ButtonClearHistory = new Button();
            this.ButtonBrowseProjFold = new Button();
            this.TextBoxProjectFold = new TextBox();
            this.OpenFileDlgEXE = new OpenFileDialog();
            this.ButtonDefaults = new Button();
            this.LabelReset = new Label();
            this.GroupBox1 = new GroupBox();
            this.TextBoxAudioEditorInfo = new TextBox();
            this.TextBoxAudioEditor = new TextBox();
            this.ButtonBrowseAudioEditor = new Button();
            this.GroupBox3 = new GroupBox();
            this.TextBoxMIDIEditorInfo = new TextBox();
            this.TextBoxMIDIEditor = new TextBox();
            this.ButtonBrowseMIDIEditor = new Button();
            this.Label2 = new Label();
            this.Label1 = new Label();
            this.GroupBox2 = new GroupBox();
            this.CheckBoxExtractWAVWarn = new CheckBox();
            this.CheckBoxSBANKWarn = new CheckBox();
            this.CheckBoxMid2SndWarn = new CheckBox();
            this.CheckBoxSnd2MidWarn = new CheckBox();
            this.CheckBoxSysPatWarn = new CheckBox();
            this.CheckBoxSndPrfWarn = new CheckBox();
            this.CheckBoxPatBnkWarn = new CheckBox();
            this.CheckBoxDrTWarn = new CheckBox();
            this.CheckBoxBnkPatWarn = new CheckBox();
            this.CheckBoxINSMakerWarn = new CheckBox();
            this.CheckBoxAddWavWarn = new CheckBox();
            this.TextBox2 = new TextBox();
            this.GroupBoxLibraryFolder = new GroupBox();
            this.TextBoxLibraryInfo = new TextBox();
            this.GroupBoxCapturesFolder = new GroupBox();
            this.TextBoxCapturesInfo = new TextBox();
            this.GroupBoxGameName = new GroupBox();
            this.TextBoxGameNameInfo = new TextBox();
            this.GroupBoxProjectFolder = new GroupBox();
            this.TextBoxProjectFolderInfo = new TextBox();
            this.Panel1 = new Panel();
            this.ButtonOptionsOK = new Button();
            this.ButtonOptionsApply = new Button();
            this.ButtonOptionsCancel = new Button();
            this.GroupBox1.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBoxLibraryFolder.SuspendLayout();
            this.GroupBoxCapturesFolder.SuspendLayout();
            this.GroupBoxGameName.SuspendLayout();
            this.GroupBoxProjectFolder.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // ButtonEditLaunchbar
            //
            this.ButtonEditLaunchbar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonEditLaunchbar.Location = new Point(593, 378);
            this.ButtonEditLaunchbar.Name = "ButtonEditLaunchbar";
            this.ButtonEditLaunchbar.Size = new Size(123, 23);
            this.ButtonEditLaunchbar.TabIndex = 1024;
            this.ButtonEditLaunchbar.Text = "Edit Launchbar";
            this.ToolTips.SetToolTip(this.ButtonEditLaunchbar, "Remove, Add or Edit your Launchbar's Shortcuts");
            this.ButtonEditLaunchbar.UseVisualStyleBackColor = true;
            this.ButtonEditLaunchbar.Click += new System.EventHandler(this.ButtonEditLaunchbar_Click);
            //
            // CheckBoxAutoLoad
            //
            this.CheckBoxAutoLoad.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CheckBoxAutoLoad.AutoSize = true;
            this.CheckBoxAutoLoad.Checked = true;
            this.CheckBoxAutoLoad.CheckState = CheckState.Checked;
            this.CheckBoxAutoLoad.Location = new Point(593, 480);
            this.CheckBoxAutoLoad.Name = "CheckBoxAutoLoad";
            this.CheckBoxAutoLoad.Size = new Size(122, 17);
            this.CheckBoxAutoLoad.TabIndex = 1016;
            this.CheckBoxAutoLoad.Text = "Autoload last project";
            this.ToolTips.SetToolTip(this.CheckBoxAutoLoad, "Automatically load last project when starting the SCI Sound Utilities");
            this.CheckBoxAutoLoad.UseVisualStyleBackColor = true;
            //
            // TextBoxLibrary
            //
            this.TextBoxLibrary.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxLibrary.Location = new Point(6, 80);
            this.TextBoxLibrary.Name = "TextBoxLibrary";
            this.TextBoxLibrary.Size = new Size(298, 20);
            this.TextBoxLibrary.TabIndex = 103;
            this.TextBoxLibrary.TabStop = false;
            this.ToolTips.SetToolTip(this.TextBoxLibrary, "Enter or change the path to your RESOURCE Library's folder");
            this.TextBoxLibrary.TextChanged += new System.EventHandler(this.TextBoxLibrary_TextChanged);
            //
            // ButtonBrowseLibraryFold
            //
            this.ButtonBrowseLibraryFold.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBrowseLibraryFold.Location = new Point(310, 78);
            this.ButtonBrowseLibraryFold.Name = "ButtonBrowseLibraryFold";
            this.ButtonBrowseLibraryFold.Size = new Size(27, 23);
            this.ButtonBrowseLibraryFold.TabIndex = 0;
            this.ButtonBrowseLibraryFold.Text = "...";
            this.ToolTips.SetToolTip(this.ButtonBrowseLibraryFold, "Browse to selected folder for your RESOURCE Library's folder");
            this.ButtonBrowseLibraryFold.UseVisualStyleBackColor = true;
            this.ButtonBrowseLibraryFold.Click += new System.EventHandler(this.ButtonBrowseLibraryFold_Click);
            //
            // TextBoxCaptures
            //
            this.TextBoxCaptures.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCaptures.Location = new Point(6, 80);
            this.TextBoxCaptures.Name = "TextBoxCaptures";
            this.TextBoxCaptures.Size = new Size(300, 20);
            this.TextBoxCaptures.TabIndex = 103;
            this.TextBoxCaptures.TabStop = false;
            this.ToolTips.SetToolTip(this.TextBoxCaptures, "Enter or change the path to your Projects' DOSBox Captures folder");
            this.TextBoxCaptures.TextChanged += new System.EventHandler(this.TextBoxCaptures_TextChanged);
            //
            // ButtonBrowseCapturesFolder
            //
            this.ButtonBrowseCapturesFolder.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBrowseCapturesFolder.Location = new Point(312, 78);
            this.ButtonBrowseCapturesFolder.Name = "ButtonBrowseCapturesFolder";
            this.ButtonBrowseCapturesFolder.Size = new Size(27, 23);
            this.ButtonBrowseCapturesFolder.TabIndex = 0;
            this.ButtonBrowseCapturesFolder.Text = "...";
            this.ToolTips.SetToolTip(this.ButtonBrowseCapturesFolder, "Browse to selected folder for your Projects' DOSBox Captures folder");
            this.ButtonBrowseCapturesFolder.UseVisualStyleBackColor = true;
            this.ButtonBrowseCapturesFolder.Click += new System.EventHandler(this.ButtonBrowseCapturesFolder_Click);
            //
            // ButtonClearProjects
            //
            this.ButtonClearProjects.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonClearProjects.Location = new Point(593, 411);
            this.ButtonClearProjects.Name = "ButtonClearProjects";
            this.ButtonClearProjects.Size = new Size(123, 23);
            this.ButtonClearProjects.TabIndex = 1017;
            this.ButtonClearProjects.Text = "Clear Projects";
            this.ToolTips.SetToolTip(this.ButtonClearProjects, "Clear all existing projects. Note, this does not delete any files of folders");
            this.ButtonClearProjects.UseVisualStyleBackColor = true;
            this.ButtonClearProjects.Click += new System.EventHandler(this.ButtonClearProjects_Click);
            //
            // ButtonNewProject
            //
            this.ButtonNewProject.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonNewProject.Location = new Point(264, 14);
            this.ButtonNewProject.Name = "ButtonNewProject";
            this.ButtonNewProject.Size = new Size(75, 23);
            this.ButtonNewProject.TabIndex = 1004;
            this.ButtonNewProject.Text = "New Project";
            this.ToolTips.SetToolTip(this.ButtonNewProject, "Open Create New Project Dialog");
            this.ButtonNewProject.UseVisualStyleBackColor = true;
            this.ButtonNewProject.Click += new System.EventHandler(this.ButtonNewProject_Click);
            //
            // TextBoxGameName
            //
            this.TextBoxGameName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxGameName.Location = new Point(6, 56);
            this.TextBoxGameName.Name = "TextBoxGameName";
            this.TextBoxGameName.Size = new Size(333, 20);
            this.TextBoxGameName.TabIndex = 0;
            this.ToolTips.SetToolTip(this.TextBoxGameName, "Enter or change the name for your Project");
            this.TextBoxGameName.TextChanged += new System.EventHandler(this.TextBoxGameName_TextChanged);
            //
            // ButtonClearHistory
            //
            this.ButtonClearHistory.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonClearHistory.Location = new Point(183, 14);
            this.ButtonClearHistory.Name = "ButtonClearHistory";
            this.ButtonClearHistory.Size = new Size(75, 23);
            this.ButtonClearHistory.TabIndex = 1006;
            this.ButtonClearHistory.Text = "Clear Project";
            this.ToolTips.SetToolTip(this.ButtonClearHistory, "Clears current project");
            this.ButtonClearHistory.UseVisualStyleBackColor = true;
            this.ButtonClearHistory.Click += new System.EventHandler(this.ButtonClearHistory_Click);
            //
            // ButtonBrowseProjFold
            //
            this.ButtonBrowseProjFold.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBrowseProjFold.Location = new Point(310, 54);
            this.ButtonBrowseProjFold.Name = "ButtonBrowseProjFold";
            this.ButtonBrowseProjFold.Size = new Size(27, 23);
            this.ButtonBrowseProjFold.TabIndex = 0;
            this.ButtonBrowseProjFold.Text = "...";
            this.ToolTips.SetToolTip(this.ButtonBrowseProjFold, "Browse to selected folder for your Game Project");
            this.ButtonBrowseProjFold.UseVisualStyleBackColor = true;
            this.ButtonBrowseProjFold.Click += new System.EventHandler(this.ButtonBrowseProjFold_Click);
            //
            // TextBoxProjectFold
            //
            this.TextBoxProjectFold.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxProjectFold.Location = new Point(6, 56);
            this.TextBoxProjectFold.Name = "TextBoxProjectFold";
            this.TextBoxProjectFold.Size = new Size(298, 20);
            this.TextBoxProjectFold.TabIndex = 101;
            this.TextBoxProjectFold.TabStop = false;
            this.ToolTips.SetToolTip(this.TextBoxProjectFold, "Enter or change the path to your Project's folder");
            this.TextBoxProjectFold.TextChanged += new System.EventHandler(this.TextBoxProjectFold_TextChanged);
            //
            // OpenFileDlgEXE
            //
            this.OpenFileDlgEXE.FileName = "*.exe";
            //
            // ButtonDefaults
            //
            this.ButtonDefaults.Location = new Point(593, 444);
            this.ButtonDefaults.Name = "ButtonDefaults";
            this.ButtonDefaults.Size = new Size(123, 23);
            this.ButtonDefaults.TabIndex = 1030;
            this.ButtonDefaults.Text = "Reset GUI to Defaults";
            this.ButtonDefaults.UseVisualStyleBackColor = true;
            this.ButtonDefaults.Click += new System.EventHandler(this.ButtonDefaults_Click);
            //
            // LabelReset
            //
            this.LabelReset.AutoSize = true;
            this.LabelReset.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelReset.Location = new Point(625, 355);
            this.LabelReset.Name = "LabelReset";
            this.LabelReset.Size = new Size(91, 13);
            this.LabelReset.TabIndex = 1029;
            this.LabelReset.Text = "Reset Defaults";
            //
            // GroupBox1
            //
            this.GroupBox1.Controls.Add(this.TextBoxAudioEditorInfo);
            this.GroupBox1.Controls.Add(this.TextBoxAudioEditor);
            this.GroupBox1.Controls.Add(this.ButtonBrowseAudioEditor);
            this.GroupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox1.Location = new Point(371, 244);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(345, 114);
            this.GroupBox1.TabIndex = 1028;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Set Audio Editor";
            //
            // TextBoxAudioEditorInfo
            //
            this.TextBoxAudioEditorInfo.BackColor = SystemColors.Control;
            this.TextBoxAudioEditorInfo.BorderStyle = BorderStyle.None;
            this.TextBoxAudioEditorInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxAudioEditorInfo.HideSelection = false;
            this.TextBoxAudioEditorInfo.Location = new Point(6, 19);
            this.TextBoxAudioEditorInfo.Multiline = true;
            this.TextBoxAudioEditorInfo.Name = "TextBoxAudioEditorInfo";
            this.TextBoxAudioEditorInfo.ReadOnly = true;
            this.TextBoxAudioEditorInfo.ShortcutsEnabled = false;
            this.TextBoxAudioEditorInfo.Size = new Size(333, 60);
            this.TextBoxAudioEditorInfo.TabIndex = 999;
            this.TextBoxAudioEditorInfo.TabStop = false;
            this.TextBoxAudioEditorInfo.Text = "The default Audio editor that is included with the SCI Sound Utilities is Audacity. If you have a different Audio editor you wish to use, browse to select it.";
            //
            // TextBoxAudioEditor
            //
            this.TextBoxAudioEditor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxAudioEditor.Location = new Point(6, 80);
            this.TextBoxAudioEditor.Name = "TextBoxAudioEditor";
            this.TextBoxAudioEditor.Size = new Size(298, 20);
            this.TextBoxAudioEditor.TabIndex = 103;
            this.TextBoxAudioEditor.TabStop = false;
            this.TextBoxAudioEditor.TextChanged += new System.EventHandler(this.TextBoxAudioEditor_TextChanged);
            //
            // ButtonBrowseAudioEditor
            //
            this.ButtonBrowseAudioEditor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBrowseAudioEditor.Location = new Point(310, 78);
            this.ButtonBrowseAudioEditor.Name = "ButtonBrowseAudioEditor";
            this.ButtonBrowseAudioEditor.Size = new Size(27, 23);
            this.ButtonBrowseAudioEditor.TabIndex = 0;
            this.ButtonBrowseAudioEditor.Text = "...";
            this.ButtonBrowseAudioEditor.UseVisualStyleBackColor = true;
            this.ButtonBrowseAudioEditor.Click += new System.EventHandler(this.ButtonBrowseAudioEditor_Click);
            //
            // GroupBox3
            //
            this.GroupBox3.Controls.Add(this.TextBoxMIDIEditorInfo);
            this.GroupBox3.Controls.Add(this.TextBoxMIDIEditor);
            this.GroupBox3.Controls.Add(this.ButtonBrowseMIDIEditor);
            this.GroupBox3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox3.Location = new Point(10, 244);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new Size(345, 114);
            this.GroupBox3.TabIndex = 1027;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Set MIDI Editor";
            //
            // TextBoxMIDIEditorInfo
            //
            this.TextBoxMIDIEditorInfo.BackColor = SystemColors.Control;
            this.TextBoxMIDIEditorInfo.BorderStyle = BorderStyle.None;
            this.TextBoxMIDIEditorInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxMIDIEditorInfo.HideSelection = false;
            this.TextBoxMIDIEditorInfo.Location = new Point(6, 19);
            this.TextBoxMIDIEditorInfo.Multiline = true;
            this.TextBoxMIDIEditorInfo.Name = "TextBoxMIDIEditorInfo";
            this.TextBoxMIDIEditorInfo.ReadOnly = true;
            this.TextBoxMIDIEditorInfo.ShortcutsEnabled = false;
            this.TextBoxMIDIEditorInfo.Size = new Size(333, 60);
            this.TextBoxMIDIEditorInfo.TabIndex = 999;
            this.TextBoxMIDIEditorInfo.TabStop = false;
            this.TextBoxMIDIEditorInfo.Text = "The default MIDI editor that is included with the SCI Sound Utilities is Anvile Studio. If you have a different MIDI editor you wish to use, browse to select it.";
            //
            // TextBoxMIDIEditor
            //
            this.TextBoxMIDIEditor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxMIDIEditor.Location = new Point(6, 80);
            this.TextBoxMIDIEditor.Name = "TextBoxMIDIEditor";
            this.TextBoxMIDIEditor.Size = new Size(300, 20);
            this.TextBoxMIDIEditor.TabIndex = 103;
            this.TextBoxMIDIEditor.TabStop = false;
            this.TextBoxMIDIEditor.TextChanged += new System.EventHandler(this.TextBoxMIDIEditor_TextChanged);
            //
            // ButtonBrowseMIDIEditor
            //
            this.ButtonBrowseMIDIEditor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBrowseMIDIEditor.Location = new Point(312, 78);
            this.ButtonBrowseMIDIEditor.Name = "ButtonBrowseMIDIEditor";
            this.ButtonBrowseMIDIEditor.Size = new Size(27, 23);
            this.ButtonBrowseMIDIEditor.TabIndex = 0;
            this.ButtonBrowseMIDIEditor.Text = "...";
            this.ButtonBrowseMIDIEditor.UseVisualStyleBackColor = true;
            this.ButtonBrowseMIDIEditor.Click += new System.EventHandler(this.ButtonBrowseMIDIEditor_Click);
            //
            // Label2
            //
            this.Label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Label2.AutoSize = true;
            this.Label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new Point(223, 356);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(93, 13);
            this.Label2.TabIndex = 1026;
            this.Label2.Text = "Edit Launchbar";
            //
            // Label1
            //
            this.Label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new Point(322, 356);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(104, 13);
            this.Label1.TabIndex = 1025;
            this.Label1.Text = "Clear All Projects";
            //
            // GroupBox2
            //
            this.GroupBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.GroupBox2.Controls.Add(this.CheckBoxExtractWAVWarn);
            this.GroupBox2.Controls.Add(this.CheckBoxSBANKWarn);
            this.GroupBox2.Controls.Add(this.CheckBoxMid2SndWarn);
            this.GroupBox2.Controls.Add(this.CheckBoxSnd2MidWarn);
            this.GroupBox2.Controls.Add(this.CheckBoxSysPatWarn);
            this.GroupBox2.Controls.Add(this.CheckBoxSndPrfWarn);
            this.GroupBox2.Controls.Add(this.CheckBoxPatBnkWarn);
            this.GroupBox2.Controls.Add(this.CheckBoxDrTWarn);
            this.GroupBox2.Controls.Add(this.CheckBoxBnkPatWarn);
            this.GroupBox2.Controls.Add(this.CheckBoxINSMakerWarn);
            this.GroupBox2.Controls.Add(this.CheckBoxAddWavWarn);
            this.GroupBox2.Controls.Add(this.TextBox2);
            this.GroupBox2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox2.Location = new Point(12, 372);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new Size(572, 125);
            this.GroupBox2.TabIndex = 1020;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Show Warnings";
            //
            // CheckBoxExtractWAVWarn
            //
            this.CheckBoxExtractWAVWarn.AutoSize = true;
            this.CheckBoxExtractWAVWarn.Checked = true;
            this.CheckBoxExtractWAVWarn.CheckState = CheckState.Checked;
            this.CheckBoxExtractWAVWarn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxExtractWAVWarn.Location = new Point(6, 74);
            this.CheckBoxExtractWAVWarn.Name = "CheckBoxExtractWAVWarn";
            this.CheckBoxExtractWAVWarn.Size = new Size(84, 17);
            this.CheckBoxExtractWAVWarn.TabIndex = 10;
            this.CheckBoxExtractWAVWarn.Text = "ExtractWAV";
            this.CheckBoxExtractWAVWarn.UseVisualStyleBackColor = true;
            //
            // CheckBoxSBANKWarn
            //
            this.CheckBoxSBANKWarn.AutoSize = true;
            this.CheckBoxSBANKWarn.Checked = true;
            this.CheckBoxSBANKWarn.CheckState = CheckState.Checked;
            this.CheckBoxSBANKWarn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxSBANKWarn.Location = new Point(501, 74);
            this.CheckBoxSBANKWarn.Name = "CheckBoxSBANKWarn";
            this.CheckBoxSBANKWarn.Size = new Size(62, 17);
            this.CheckBoxSBANKWarn.TabIndex = 9;
            this.CheckBoxSBANKWarn.Text = "SBANK";
            this.CheckBoxSBANKWarn.UseVisualStyleBackColor = true;
            //
            // CheckBoxMid2SndWarn
            //
            this.CheckBoxMid2SndWarn.AutoSize = true;
            this.CheckBoxMid2SndWarn.Checked = true;
            this.CheckBoxMid2SndWarn.CheckState = CheckState.Checked;
            this.CheckBoxMid2SndWarn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxMid2SndWarn.Location = new Point(501, 52);
            this.CheckBoxMid2SndWarn.Name = "CheckBoxMid2SndWarn";
            this.CheckBoxMid2SndWarn.Size = new Size(68, 17);
            this.CheckBoxMid2SndWarn.TabIndex = 8;
            this.CheckBoxMid2SndWarn.Text = "Mid2Snd";
            this.CheckBoxMid2SndWarn.UseVisualStyleBackColor = true;
            //
            // CheckBoxSnd2MidWarn
            //
            this.CheckBoxSnd2MidWarn.AutoSize = true;
            this.CheckBoxSnd2MidWarn.Checked = true;
            this.CheckBoxSnd2MidWarn.CheckState = CheckState.Checked;
            this.CheckBoxSnd2MidWarn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxSnd2MidWarn.Location = new Point(336, 97);
            this.CheckBoxSnd2MidWarn.Name = "CheckBoxSnd2MidWarn";
            this.CheckBoxSnd2MidWarn.Size = new Size(68, 17);
            this.CheckBoxSnd2MidWarn.TabIndex = 7;
            this.CheckBoxSnd2MidWarn.Text = "Snd2Mid";
            this.CheckBoxSnd2MidWarn.UseVisualStyleBackColor = true;
            //
            // CheckBoxSysPatWarn
            //
            this.CheckBoxSysPatWarn.AutoSize = true;
            this.CheckBoxSysPatWarn.Checked = true;
            this.CheckBoxSysPatWarn.CheckState = CheckState.Checked;
            this.CheckBoxSysPatWarn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxSysPatWarn.Location = new Point(336, 74);
            this.CheckBoxSysPatWarn.Name = "CheckBoxSysPatWarn";
            this.CheckBoxSysPatWarn.Size = new Size(95, 17);
            this.CheckBoxSysPatWarn.TabIndex = 6;
            this.CheckBoxSysPatWarn.Text = "Syx2Pat v1.01";
            this.CheckBoxSysPatWarn.UseVisualStyleBackColor = true;
            //
            // CheckBoxSndPrfWarn
            //
            this.CheckBoxSndPrfWarn.AutoSize = true;
            this.CheckBoxSndPrfWarn.Checked = true;
            this.CheckBoxSndPrfWarn.CheckState = CheckState.Checked;
            this.CheckBoxSndPrfWarn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxSndPrfWarn.Location = new Point(336, 52);
            this.CheckBoxSndPrfWarn.Name = "CheckBoxSndPrfWarn";
            this.CheckBoxSndPrfWarn.Size = new Size(141, 17);
            this.CheckBoxSndPrfWarn.TabIndex = 5;
            this.CheckBoxSndPrfWarn.Text = "Sound Resource Profiler";
            this.CheckBoxSndPrfWarn.UseVisualStyleBackColor = true;
            //
            // CheckBoxPatBnkWarn
            //
            this.CheckBoxPatBnkWarn.AutoSize = true;
            this.CheckBoxPatBnkWarn.Checked = true;
            this.CheckBoxPatBnkWarn.CheckState = CheckState.Checked;
            this.CheckBoxPatBnkWarn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxPatBnkWarn.Location = new Point(171, 97);
            this.CheckBoxPatBnkWarn.Name = "CheckBoxPatBnkWarn";
            this.CheckBoxPatBnkWarn.Size = new Size(97, 17);
            this.CheckBoxPatBnkWarn.TabIndex = 4;
            this.CheckBoxPatBnkWarn.Text = "Pat2Bnk v1.00";
            this.CheckBoxPatBnkWarn.UseVisualStyleBackColor = true;
            //
            // CheckBoxDrTWarn
            //
            this.CheckBoxDrTWarn.AutoSize = true;
            this.CheckBoxDrTWarn.Checked = true;
            this.CheckBoxDrTWarn.CheckState = CheckState.Checked;
            this.CheckBoxDrTWarn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxDrTWarn.Location = new Point(171, 74);
            this.CheckBoxDrTWarn.Name = "CheckBoxDrTWarn";
            this.CheckBoxDrTWarn.Size = new Size(158, 17);
            this.CheckBoxDrTWarn.TabIndex = 3;
            this.CheckBoxDrTWarn.Text = "DrTs MT-32 Editor/Librarian";
            this.CheckBoxDrTWarn.UseVisualStyleBackColor = true;
            //
            // CheckBoxBnkPatWarn
            //
            this.CheckBoxBnkPatWarn.AutoSize = true;
            this.CheckBoxBnkPatWarn.Checked = true;
            this.CheckBoxBnkPatWarn.CheckState = CheckState.Checked;
            this.CheckBoxBnkPatWarn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxBnkPatWarn.Location = new Point(171, 52);
            this.CheckBoxBnkPatWarn.Name = "CheckBoxBnkPatWarn";
            this.CheckBoxBnkPatWarn.Size = new Size(97, 17);
            this.CheckBoxBnkPatWarn.TabIndex = 2;
            this.CheckBoxBnkPatWarn.Text = "Bnk2Pat v1.00";
            this.CheckBoxBnkPatWarn.UseVisualStyleBackColor = true;
            //
            // CheckBoxINSMakerWarn
            //
            this.CheckBoxINSMakerWarn.AutoSize = true;
            this.CheckBoxINSMakerWarn.Checked = true;
            this.CheckBoxINSMakerWarn.CheckState = CheckState.Checked;
            this.CheckBoxINSMakerWarn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxINSMakerWarn.Location = new Point(6, 97);
            this.CheckBoxINSMakerWarn.Name = "CheckBoxINSMakerWarn";
            this.CheckBoxINSMakerWarn.Size = new Size(134, 17);
            this.CheckBoxINSMakerWarn.TabIndex = 1;
            this.CheckBoxINSMakerWarn.Text = "Adlib Instrument Maker";
            this.CheckBoxINSMakerWarn.UseVisualStyleBackColor = true;
            //
            // CheckBoxAddWavWarn
            //
            this.CheckBoxAddWavWarn.AutoSize = true;
            this.CheckBoxAddWavWarn.Checked = true;
            this.CheckBoxAddWavWarn.CheckState = CheckState.Checked;
            this.CheckBoxAddWavWarn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxAddWavWarn.Location = new Point(6, 52);
            this.CheckBoxAddWavWarn.Name = "CheckBoxAddWavWarn";
            this.CheckBoxAddWavWarn.Size = new Size(139, 17);
            this.CheckBoxAddWavWarn.TabIndex = 0;
            this.CheckBoxAddWavWarn.Text = "AddWav for SCI0 v1.00";
            this.CheckBoxAddWavWarn.UseVisualStyleBackColor = true;
            //
            // TextBox2
            //
            this.TextBox2.BackColor = SystemColors.Control;
            this.TextBox2.BorderStyle = BorderStyle.None;
            this.TextBox2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBox2.Location = new Point(10, 19);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.ReadOnly = true;
            this.TextBox2.Size = new Size(277, 13);
            this.TextBox2.TabIndex = 0;
            this.TextBox2.TabStop = false;
            this.TextBox2.Text = "Select which warnings you wish to see";
            //
            // GroupBoxLibraryFolder
            //
            this.GroupBoxLibraryFolder.Controls.Add(this.TextBoxLibraryInfo);
            this.GroupBoxLibraryFolder.Controls.Add(this.TextBoxLibrary);
            this.GroupBoxLibraryFolder.Controls.Add(this.ButtonBrowseLibraryFold);
            this.GroupBoxLibraryFolder.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxLibraryFolder.Location = new Point(371, 116);
            this.GroupBoxLibraryFolder.Name = "GroupBoxLibraryFolder";
            this.GroupBoxLibraryFolder.Size = new Size(345, 114);
            this.GroupBoxLibraryFolder.TabIndex = 1023;
            this.GroupBoxLibraryFolder.TabStop = false;
            this.GroupBoxLibraryFolder.Text = "Set Library Folder";
            //
            // TextBoxLibraryInfo
            //
            this.TextBoxLibraryInfo.BackColor = SystemColors.Control;
            this.TextBoxLibraryInfo.BorderStyle = BorderStyle.None;
            this.TextBoxLibraryInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxLibraryInfo.HideSelection = false;
            this.TextBoxLibraryInfo.Location = new Point(6, 19);
            this.TextBoxLibraryInfo.Multiline = true;
            this.TextBoxLibraryInfo.Name = "TextBoxLibraryInfo";
            this.TextBoxLibraryInfo.ReadOnly = true;
            this.TextBoxLibraryInfo.ShortcutsEnabled = false;
            this.TextBoxLibraryInfo.Size = new Size(333, 60);
            this.TextBoxLibraryInfo.TabIndex = 999;
            this.TextBoxLibraryInfo.TabStop = false;
            this.TextBoxLibraryInfo.Text = "Set the location of your Library folder. This contains sample resources that can be added to your game. Default:\r\n\r\n    \"My Documents\\SCI Sound Utilities\\Library\"";
            //
            // GroupBoxCapturesFolder
            //
            this.GroupBoxCapturesFolder.Controls.Add(this.TextBoxCapturesInfo);
            this.GroupBoxCapturesFolder.Controls.Add(this.TextBoxCaptures);
            this.GroupBoxCapturesFolder.Controls.Add(this.ButtonBrowseCapturesFolder);
            this.GroupBoxCapturesFolder.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxCapturesFolder.Location = new Point(10, 116);
            this.GroupBoxCapturesFolder.Name = "GroupBoxCapturesFolder";
            this.GroupBoxCapturesFolder.Size = new Size(345, 114);
            this.GroupBoxCapturesFolder.TabIndex = 1021;
            this.GroupBoxCapturesFolder.TabStop = false;
            this.GroupBoxCapturesFolder.Text = "Set Captures Folder (DOSBox)";
            //
            // TextBoxCapturesInfo
            //
            this.TextBoxCapturesInfo.BackColor = SystemColors.Control;
            this.TextBoxCapturesInfo.BorderStyle = BorderStyle.None;
            this.TextBoxCapturesInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxCapturesInfo.HideSelection = false;
            this.TextBoxCapturesInfo.Location = new Point(6, 19);
            this.TextBoxCapturesInfo.Multiline = true;
            this.TextBoxCapturesInfo.Name = "TextBoxCapturesInfo";
            this.TextBoxCapturesInfo.ReadOnly = true;
            this.TextBoxCapturesInfo.ShortcutsEnabled = false;
            this.TextBoxCapturesInfo.Size = new Size(333, 60);
            this.TextBoxCapturesInfo.TabIndex = 999;
            this.TextBoxCapturesInfo.TabStop = false;
            this.TextBoxCapturesInfo.Text = "Set the location of your project's DOSBox Catures folder. This will be used for MIDI, audio, image captures by the DOS  utilities. Default:\r\n\r\n    \"My Documents\\SCI Sound Utilities\\Captures\"";
            //
            // GroupBoxGameName
            //
            this.GroupBoxGameName.Controls.Add(this.ButtonNewProject);
            this.GroupBoxGameName.Controls.Add(this.TextBoxGameName);
            this.GroupBoxGameName.Controls.Add(this.TextBoxGameNameInfo);
            this.GroupBoxGameName.Controls.Add(this.ButtonClearHistory);
            this.GroupBoxGameName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxGameName.Location = new Point(10, 12);
            this.GroupBoxGameName.Name = "GroupBoxGameName";
            this.GroupBoxGameName.Size = new Size(345, 90);
            this.GroupBoxGameName.TabIndex = 1019;
            this.GroupBoxGameName.TabStop = false;
            this.GroupBoxGameName.Text = "Game Name";
            //
            // TextBoxGameNameInfo
            //
            this.TextBoxGameNameInfo.BackColor = SystemColors.Control;
            this.TextBoxGameNameInfo.BorderStyle = BorderStyle.None;
            this.TextBoxGameNameInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxGameNameInfo.Location = new Point(6, 19);
            this.TextBoxGameNameInfo.Name = "TextBoxGameNameInfo";
            this.TextBoxGameNameInfo.Size = new Size(161, 13);
            this.TextBoxGameNameInfo.TabIndex = 105;
            this.TextBoxGameNameInfo.Text = "Set your project's game name";
            //
            // GroupBoxProjectFolder
            //
            this.GroupBoxProjectFolder.Controls.Add(this.ButtonBrowseProjFold);
            this.GroupBoxProjectFolder.Controls.Add(this.TextBoxProjectFolderInfo);
            this.GroupBoxProjectFolder.Controls.Add(this.TextBoxProjectFold);
            this.GroupBoxProjectFolder.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.GroupBoxProjectFolder.Location = new Point(371, 12);
            this.GroupBoxProjectFolder.Name = "GroupBoxProjectFolder";
            this.GroupBoxProjectFolder.Size = new Size(345, 90);
            this.GroupBoxProjectFolder.TabIndex = 1018;
            this.GroupBoxProjectFolder.TabStop = false;
            this.GroupBoxProjectFolder.Text = "Set Project Folder";
            //
            // TextBoxProjectFolderInfo
            //
            this.TextBoxProjectFolderInfo.BackColor = SystemColors.Control;
            this.TextBoxProjectFolderInfo.BorderStyle = BorderStyle.None;
            this.TextBoxProjectFolderInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxProjectFolderInfo.HideSelection = false;
            this.TextBoxProjectFolderInfo.Location = new Point(6, 19);
            this.TextBoxProjectFolderInfo.Multiline = true;
            this.TextBoxProjectFolderInfo.Name = "TextBoxProjectFolderInfo";
            this.TextBoxProjectFolderInfo.ReadOnly = true;
            this.TextBoxProjectFolderInfo.ShortcutsEnabled = false;
            this.TextBoxProjectFolderInfo.Size = new Size(333, 34);
            this.TextBoxProjectFolderInfo.TabIndex = 999;
            this.TextBoxProjectFolderInfo.TabStop = false;
            this.TextBoxProjectFolderInfo.Text = "Set the location of your project's working folder. Suggested location is the same folder as your SCI Companion or SCI Studio project.";
            //
            // Panel1
            //
            this.Panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Panel1.BackColor = SystemColors.ControlLightLight;
            this.Panel1.Controls.Add(this.ButtonOptionsOK);
            this.Panel1.Controls.Add(this.ButtonOptionsApply);
            this.Panel1.Controls.Add(this.ButtonOptionsCancel);
            this.Panel1.Location = new Point(0, 508);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(728, 55);
            this.Panel1.TabIndex = 1022;
            //
            // ButtonOptionsOK
            //
            this.ButtonOptionsOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonOptionsOK.Location = new Point(481, 21);
            this.ButtonOptionsOK.Name = "ButtonOptionsOK";
            this.ButtonOptionsOK.Size = new Size(75, 23);
            this.ButtonOptionsOK.TabIndex = 0;
            this.ButtonOptionsOK.Text = "OK";
            this.ButtonOptionsOK.UseVisualStyleBackColor = true;
            this.ButtonOptionsOK.Click += new System.EventHandler(this.ButtonOptionsOK_Click);
            //
            // ButtonOptionsApply
            //
            this.ButtonOptionsApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonOptionsApply.Location = new Point(641, 21);
            this.ButtonOptionsApply.Name = "ButtonOptionsApply";
            this.ButtonOptionsApply.Size = new Size(75, 23);
            this.ButtonOptionsApply.TabIndex = 2;
            this.ButtonOptionsApply.Text = "Apply";
            this.ButtonOptionsApply.UseVisualStyleBackColor = true;
            this.ButtonOptionsApply.Click += new System.EventHandler(this.ButtonOptionsApply_Click);
            //
            // ButtonOptionsCancel
            //
            this.ButtonOptionsCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonOptionsCancel.DialogResult = DialogResult.Cancel;
            this.ButtonOptionsCancel.Location = new Point(562, 21);
            this.ButtonOptionsCancel.Name = "ButtonOptionsCancel";
            this.ButtonOptionsCancel.Size = new Size(75, 23);
            this.ButtonOptionsCancel.TabIndex = 1;
            this.ButtonOptionsCancel.Text = "Cancel";
            this.ButtonOptionsCancel.UseVisualStyleBackColor = true;
            this.ButtonOptionsCancel.Click += new System.EventHandler(this.ButtonOptionsCancel_Click);
            //
            // FormOptions
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(728, 564);
            this.Controls.Add(this.ButtonEditLaunchbar);
            this.Controls.Add(this.ButtonDefaults);
            this.Controls.Add(this.CheckBoxAutoLoad);
            this.Controls.Add(this.LabelReset);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBoxLibraryFolder);
            this.Controls.Add(this.GroupBoxCapturesFolder);
            this.Controls.Add(this.ButtonClearProjects);
            this.Controls.Add(this.GroupBoxGameName);
            this.Controls.Add(this.GroupBoxProjectFolder);
            this.Controls.Add(this.Panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(744, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(744, 600);
            this.Name = "FormOptions";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SCI Sound Utilities Options";
            this.FormClosed += new FormClosedEventHandler(this.FormOptions_FormClosed);
            this.Load += new System.EventHandler(this.FormOptions_Load);
            this.GotFocus += new System.EventHandler(this.FormOptions_GotFocus);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GroupBoxLibraryFolder.ResumeLayout(false);
            this.GroupBoxLibraryFolder.PerformLayout();
            this.GroupBoxCapturesFolder.ResumeLayout(false);
            this.GroupBoxCapturesFolder.PerformLayout();
            this.GroupBoxGameName.ResumeLayout(false);
            this.GroupBoxGameName.PerformLayout();
            this.GroupBoxProjectFolder.ResumeLayout(false);
            this.GroupBoxProjectFolder.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace SCI_Sound_Utilities {

    public partial class FormOptions : Form {

        /// <summary>
        /// Only builds the controls; FormOptions_Load fills in the values when the form is first
        /// shown.
        /// </summary>
        public FormOptions() {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the boxes in three passes. First come the project, Captures and Library values
        /// from Variables, then the editor paths from the AppPaths registry key, then the auto-load
        /// and warning check boxes from the value names that OK and Apply write. Captures and
        /// Library are written back to Variables here, so they hold the shown defaults even if the
        /// dialog is cancelled.
        /// </summary>
        private void FormOptions_Load(object sender, EventArgs e) {

            // Options
            TextBoxGameName.Text = Variables.ProjectName;
            // Setting the name just above already ran TextBoxGameName_TextChanged while the folder
            // box was empty. That put DocsPath plus "\" plus the name here and into
            // filledProjectFold; this line replaces it with the stored folder.
            TextBoxProjectFold.Text = Variables.ProjectFolderPath;
            // Without this, a stored folder that happened to equal the filled-in guess would keep
            // following later name edits. Null never equals the box text, so typing a new name
            // leaves the stored folder alone unless the box is empty.
            filledProjectFold = null;
            TextBoxCaptures.Text = Variables.Captures;
            TextBoxLibrary.Text = Variables.Library;

            // The string "0" counts as no value, so each of these four boxes is shown empty
            // instead.
            if (Variables.ProjectName == "0") {
                TextBoxGameName.Text = "";
            }
            if (Variables.ProjectFolderPath == "0") {
                TextBoxProjectFold.Text = "";
            }
            if (Variables.Captures == "0") {
                TextBoxCaptures.Text = "";
            }
            if (Variables.Library == "0") {
                TextBoxLibrary.Text = "";
            }

            // A stored Captures path equal to this literal is replaced by the default under
            // DocsPath, the same result an empty one gets just below.
            if (TextBoxCaptures.Text == @"System.Windows.Forms.FolderBrowserDialog\SCI Sound Utilities\Captures") {
                TextBoxCaptures.Text = Variables.DocsPath + @"\SCI Sound Utilities\Captures";
            }
            // Example: Variables.Captures is "0", so the box was blanked above and now becomes
            // DocsPath followed by \SCI Sound Utilities\Captures.
            if (string.IsNullOrEmpty(TextBoxCaptures.Text)) {
                Variables.Captures = Variables.DocsPath + @"\SCI Sound Utilities\Captures";
                TextBoxCaptures.Text = Variables.DocsPath + @"\SCI Sound Utilities\Captures";
            }

            // Copies the box back, so Variables.Captures matches what is shown whichever branch
            // ran.
            Variables.Captures = TextBoxCaptures.Text;

            // The Library box gets the same literal check, empty default and write-back as
            // Captures.
            if (TextBoxLibrary.Text == @"System.Windows.Forms.FolderBrowserDialog\SCI Sound Utilities\Library") {
                TextBoxLibrary.Text = Variables.DocsPath + @"\SCI Sound Utilities\Library";
            }
            if (string.IsNullOrEmpty(TextBoxLibrary.Text)) {
                Variables.Library = Variables.DocsPath + @"\SCI Sound Utilities\Library";
                TextBoxLibrary.Text = Variables.DocsPath + @"\SCI Sound Utilities\Library";
            }

            Variables.Library = TextBoxLibrary.Text;

            //Retrieve registry key "MIDIEditor"
            Variables.MIDIEditor = Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\AppPaths", "MIDIEditor", 0).ToString();

            // Registry.GetValue returns the default 0 when the value is missing, and ToString
            // turns it into "0", a path File.Exists rejects. When the AppPaths key itself is
            // missing it returns null and ToString throws. A stored path whose file is gone also
            // leaves the box empty, while Variables.MIDIEditor keeps that path; OK and Apply then
            // stop with "MIDI Editor not found".
            if (System.IO.File.Exists(Variables.MIDIEditor)) {
                TextBoxMIDIEditor.Text = Variables.MIDIEditor;
            }

            //  Retrieve registry key "AudioEditor"
            Variables.AudioEditor = Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\AppPaths", "AudioEditor", 0).ToString();

            // Same rules as the MIDI editor: the box stays empty unless the stored file exists.
            if (System.IO.File.Exists(Variables.AudioEditor)) {
                TextBoxAudioEditor.Text = Variables.AudioEditor;
            }

            // OK and Apply store 1 or 0 as DWORD values, which come back as ints;
            // Convert.ToBoolean turns 1 into true and 0 into false. A missing value yields the
            // false default and unchecks the box, overriding the checked state the designer gave
            // it.
            bool myRegistryLastProjectAutoLoad = Convert.ToBoolean(SCISUReg.GetValue("LastProjectAutoLoad", false));
            if (myRegistryLastProjectAutoLoad == false) {
                CheckBoxAutoLoad.Checked = false;
            } else {
                CheckBoxAutoLoad.Checked = true;
            }

            // Each warning box below repeats this read. The value names must match the ones OK and
            // Apply write, and several differ from the box names: Pat2BnkWarning feeds
            // CheckBoxPatBnkWarn, Bnk2PatWarning feeds CheckBoxBnkPatWarn, Syx2PatWarning feeds
            // CheckBoxSysPatWarn and DrTsWarning feeds CheckBoxDrTWarn.
            bool myRegistryAddWavWarning = Convert.ToBoolean(SCISUReg.GetValue("AddWavWarning", false));
            if (myRegistryAddWavWarning == false) {
                CheckBoxAddWavWarn.Checked = false;
            } else {
                CheckBoxAddWavWarn.Checked = true;
            }

            bool myRegistryExtractWAVWarning = Convert.ToBoolean(SCISUReg.GetValue("ExtractWAVWarning", false));
            if (myRegistryExtractWAVWarning == false) {
                CheckBoxExtractWAVWarn.Checked = false;
            } else {
                CheckBoxExtractWAVWarn.Checked = true;
            }

            bool myRegistryPatBnkWarning = Convert.ToBoolean(SCISUReg.GetValue("Pat2BnkWarning", false));
            if (myRegistryPatBnkWarning == false) {
                CheckBoxPatBnkWarn.Checked = false;
            } else {
                CheckBoxPatBnkWarn.Checked = true;
            }

            bool myRegistrySndPrfWarning = Convert.ToBoolean(SCISUReg.GetValue("SndPrfWarning", false));
            if (myRegistrySndPrfWarning == false) {
                CheckBoxSndPrfWarn.Checked = false;
            } else {
                CheckBoxSndPrfWarn.Checked = true;
            }

            bool myRegistryINSMakerWarning = Convert.ToBoolean(SCISUReg.GetValue("INSMakerWarning", false));
            if (myRegistryINSMakerWarning == false) {
                CheckBoxINSMakerWarn.Checked = false;
            } else {
                CheckBoxINSMakerWarn.Checked = true;
            }

            bool myRegistryBnk2PatWarning = Convert.ToBoolean(SCISUReg.GetValue("Bnk2PatWarning", false));
            if (myRegistryBnk2PatWarning == false) {
                CheckBoxBnkPatWarn.Checked = false;
            } else {
                CheckBoxBnkPatWarn.Checked = true;
            }

            bool myRegistrySyx2PatWarning = Convert.ToBoolean(SCISUReg.GetValue("Syx2PatWarning", false));
            if (myRegistrySyx2PatWarning == false) {
                CheckBoxSysPatWarn.Checked = false;
            } else {
                CheckBoxSysPatWarn.Checked = true;
            }

            bool myRegistryDrTsWarning = Convert.ToBoolean(SCISUReg.GetValue("DrTsWarning", false));
            if (myRegistryDrTsWarning == false) {
                CheckBoxDrTWarn.Checked = false;
            } else {
                CheckBoxDrTWarn.Checked = true;
            }

            bool myRegistrySnd2MidWarning = Convert.ToBoolean(SCISUReg.GetValue("Snd2MidWarning", false));
            if (myRegistrySnd2MidWarning == false) {
                CheckBoxSnd2MidWarn.Checked = false;
            } else {
                CheckBoxSnd2MidWarn.Checked = true;
            }

            bool myRegistryMid2SndWarning = Convert.ToBoolean(SCISUReg.GetValue("Mid2SndWarning", false));
            if (myRegistryMid2SndWarning == false) {
                CheckBoxMid2SndWarn.Checked = false;
            } else {
                CheckBoxMid2SndWarn.Checked = true;
            }

            bool myRegistrySBANKWarning = Convert.ToBoolean(SCISUReg.GetValue("SBANKWarning", false));
            if (myRegistrySBANKWarning == false) {
                CheckBoxSBANKWarn.Checked = false;
            } else {
                CheckBoxSBANKWarn.Checked = true;
            }

            // A fresh load starts with no Apply recorded for this showing.
            APPLIED = false;
        }

        /// <summary>
        /// Runs on every close, whether from OK, Cancel or the window's close box. Only FormMain's
        /// constructor runs here; the new instance is neither shown nor kept. Cancel clears
        /// Variables.DelPrefs before closing, so after Cancel this branch is skipped.
        /// </summary>
        private void FormOptions_FormClosed(object sender, FormClosedEventArgs e) {
            if (Variables.DelPrefs == true) { //prefs may have been deleted so open main form to create new defaults
                FormMain myFormMainForm = new FormMain();
            }
        }

        private void FormOptions_GotFocus(object sender, EventArgs e) {
        }

        /// <summary>
        /// Clears only the two boxes. Variables and the registry keep the old project until OK or
        /// Apply, and both of those refuse an empty name.
        /// </summary>
        private void ButtonClearHistory_Click(object sender, EventArgs e) {
            // The order matters here. The name is cleared while the folder box still holds text,
            // so its TextChanged handler leaves a stored folder alone (one it filled in becomes
            // DocsPath plus "\" until the next line). If the folder were cleared first, that
            // handler would refill it with DocsPath plus "\".
            TextBoxGameName.Text = "";
            TextBoxProjectFold.Text = "";
        }

        /// <summary>
        /// Opened modeless, so both forms stay usable at once. This form's boxes are filled only in
        /// Load and do not pick up later changes to Variables.
        /// </summary>
        private void ButtonNewProject_Click(object sender, EventArgs e) {
            FormNewProject FormNewProject = new FormNewProject();
            FormNewProject.Show();
        }

        private void TextBoxGameName_TextChanged(object sender, EventArgs e) {
            // This fills the folder while it is empty or still holds the folder filled in here,
            // so it follows each keystroke. Typing "KQ6" into an empty form gives DocsPath\KQ6.
            if (String.IsNullOrEmpty(TextBoxProjectFold.Text) || TextBoxProjectFold.Text == filledProjectFold) {
                // The chained assignment stores the same string in filledProjectFold, so the next
                // keystroke passes the equality test. Example: with "KQ" typed the box holds
                // DocsPath\KQ; typing "6" matches and gives DocsPath\KQ6. Once the folder is typed
                // over or picked by browsing it no longer matches, and the name stops driving it.
                TextBoxProjectFold.Text = filledProjectFold = Variables.DocsPath + @"\" + TextBoxGameName.Text;
            }
        }

        private void TextBoxProjectFold_TextChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Chooses a starting folder for the dialog, then on OK stores the pick in
        /// Variables.ProjectFolderPath and the box. An existing ProjectFolderPath is used as is;
        /// otherwise the name box and Variables.ProjectName are first made to agree.
        /// </summary>
        private void ButtonBrowseProjFold_Click(object sender, EventArgs e) {

            FolderBrowserDialogProj.Description = "Select Project Folder";
            FolderBrowserDialogProj.RootFolder = Environment.SpecialFolder.Desktop;

            // check to see if we have a project path
            if (Directory.Exists(Variables.ProjectFolderPath)) {
                // An existing project folder opens the dialog right there, and the name
                // reconciliation below is skipped.
                FolderBrowserDialogProj.SelectedPath = Variables.ProjectFolderPath;
            } else {
                // There are three cases. If both are empty, each gets "My Game"; an empty box
                // takes Variables.ProjectName; an empty ProjectName takes the box. Writing the
                // name box here runs TextBoxGameName_TextChanged, which can fill the folder box
                // before the dialog opens.
                if ((String.IsNullOrEmpty(TextBoxGameName.Text) & String.IsNullOrEmpty(Variables.ProjectName))) {
                    Variables.ProjectName = "My Game";
                    TextBoxGameName.Text = Variables.ProjectName;
                } else if (string.IsNullOrEmpty(TextBoxGameName.Text)) {
                    TextBoxGameName.Text = Variables.ProjectName;
                } else if (String.IsNullOrEmpty(Variables.ProjectName)) {
                    Variables.ProjectName = TextBoxGameName.Text;
                }

                if ((String.IsNullOrEmpty(TextBoxGameName.Text) & !String.IsNullOrEmpty(Variables.ProjectName))) {
                    TextBoxGameName.Text = Variables.ProjectName;
                }
                if ((String.IsNullOrEmpty(Variables.ProjectName) & !String.IsNullOrEmpty(TextBoxGameName.Text))) {
                    Variables.ProjectName = TextBoxGameName.Text;
                }

                // Example: with ProjectName "My Game" the dialog starts at the Personal special
                // folder plus \SCI Sound Utilities\My Game. This uses
                // Environment.SpecialFolder.Personal rather than the Variables.DocsPath that the
                // Load defaults use.
                FolderBrowserDialogProj.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\SCI Sound Utilities\" + Variables.ProjectName;
            }

            // Cancel leaves the box and Variables unchanged.
            if (FolderBrowserDialogProj.ShowDialog() == DialogResult.Cancel) {
                return;
            }
            // Variables changes at once, not only on OK or Apply.
            Variables.ProjectFolderPath = FolderBrowserDialogProj.SelectedPath;
            // Writing the box runs only the empty TextBoxProjectFold_TextChanged. Unless the
            // picked path happens to equal filledProjectFold, later name edits leave it alone.
            TextBoxProjectFold.Text = Variables.ProjectFolderPath;
        }

        private void TextBoxCaptures_TextChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Starts the dialog at Variables.Captures if that folder exists, else at the Personal
        /// special folder plus \SCI Sound Utilities\Captures. A pick goes to Variables at once, and
        /// to the registry only through OK or Apply.
        /// </summary>
        private void ButtonBrowseCapturesFolder_Click(object sender, EventArgs e) {

            FolderBrowserDialogCaptures.Description = "Select Captures Folder";
            FolderBrowserDialogCaptures.RootFolder = Environment.SpecialFolder.Desktop;

            if (Directory.Exists(Variables.Captures)) {
                FolderBrowserDialogCaptures.SelectedPath = Variables.Captures;
            } else {
                FolderBrowserDialogCaptures.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\SCI Sound Utilities\Captures";
            }

            // As with the project folder, Cancel leaves the box and Variables unchanged.
            if (FolderBrowserDialogCaptures.ShowDialog() == DialogResult.Cancel) {
                return;
            }
            Variables.Captures = FolderBrowserDialogCaptures.SelectedPath;
            TextBoxCaptures.Text = Variables.Captures;
        }

        private void TextBoxLibrary_TextChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Works like the Captures browse, with \SCI Sound Utilities\Library as the fallback start.
        /// </summary>
        private void ButtonBrowseLibraryFold_Click(object sender, EventArgs e) {

            FolderBrowserDialogLibrary.Description = "Select Library Folder";
            FolderBrowserDialogLibrary.RootFolder = Environment.SpecialFolder.Desktop;

            if (Directory.Exists(Variables.Library)) {
                FolderBrowserDialogLibrary.SelectedPath = Variables.Library;
            } else {
                FolderBrowserDialogLibrary.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\SCI Sound Utilities\Library";
            }

            // As with the project folder, Cancel leaves the box and Variables unchanged.
            if (FolderBrowserDialogLibrary.ShowDialog() == DialogResult.Cancel) {
                return;
            }

            Variables.Library = FolderBrowserDialogLibrary.SelectedPath;
            TextBoxLibrary.Text = Variables.Library;
        }

        private void TextBoxMIDIEditor_TextChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// The filter pairs each label with a pattern, so the dialog offers EXE files first and all
        /// files second. Nothing checks the pick here; OK and Apply later require that the file
        /// exists.
        /// </summary>
        private void ButtonBrowseMIDIEditor_Click(object sender, EventArgs e) {
            OpenFileDlgEXE.InitialDirectory = Variables.ProgramFilesPath;
            OpenFileDlgEXE.Title = "Select MIDI Editor";
            OpenFileDlgEXE.Filter = "EXE Files|*.EXE|All Files|*.*";

            // As with the folder browsers, Cancel here leaves the box and Variables unchanged.
            if (OpenFileDlgEXE.ShowDialog() == DialogResult.Cancel) {
                return;
            }

            // The box and Variables.MIDIEditor change together; the AppPaths registry value
            // changes only on OK or Apply.
            TextBoxMIDIEditor.Text = OpenFileDlgEXE.FileName;
            Variables.MIDIEditor = TextBoxMIDIEditor.Text;
        }

        private void TextBoxAudioEditor_TextChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Uses the same dialog object as the MIDI browse, so after a MIDI pick it opens with that
        /// file name filled in.
        /// </summary>
        private void ButtonBrowseAudioEditor_Click(object sender, EventArgs e) {
            OpenFileDlgEXE.InitialDirectory = Variables.ProgramFilesPath;
            OpenFileDlgEXE.Title = "Select Audio Editor";
            OpenFileDlgEXE.Filter = "EXE Files|*.EXE|All Files|*.*";

            if (OpenFileDlgEXE.ShowDialog() == DialogResult.Cancel) {
                return;
            }

            TextBoxAudioEditor.Text = OpenFileDlgEXE.FileName;
            Variables.AudioEditor = TextBoxAudioEditor.Text;
        }

        /// <summary>
        /// Opened modeless, like the New Project dialog.
        /// </summary>
        private void ButtonEditLaunchbar_Click(object sender, EventArgs e) {
            FormManageSC FormManageSC = new FormManageSC();
            FormManageSC.Show();
        }

        /// <summary>
        /// Acts on the registry at once, with no confirmation, and Cancel does not undo it. The
        /// local SCISUReg hides the form's field of the same name, so only this key, opened on
        /// HKEY_CURRENT_USER\Software, is closed at the end.
        /// </summary>
        private void ButtonClearProjects_Click(object sender, EventArgs e) {

            Microsoft.Win32.RegistryKey SCISUReg = null;
            SCISUReg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software", true);
            // The whole Projects key goes, subkeys too, and a missing one is no error. Recreating
            // the key right after leaves an empty Projects key for later reads.
            SCISUReg.DeleteSubKeyTree(@"SCI Sound Utilities\Projects", false);
            SCISUReg.CreateSubKey(@"SCI Sound Utilities\Projects");
            SCISUReg.Close();

        }

        /// <summary>
        /// Only the check boxes change on screen; their registry values are written by OK or Apply.
        /// ResetGUI=1 goes to the registry at once and Variables.DelPrefs is set. That makes OK
        /// show a restart notice and reset Settings, and makes FormClosed construct FormMain.
        /// Cancel clears DelPrefs but leaves ResetGUI in place.
        /// </summary>
        private void ButtonDefaults_Click(object sender, EventArgs e) {

            CheckBoxAutoLoad.Checked = true;
            CheckBoxAddWavWarn.Checked = true;
            CheckBoxExtractWAVWarn.Checked = true;
            CheckBoxINSMakerWarn.Checked = true;
            CheckBoxBnkPatWarn.Checked = true;
            CheckBoxDrTWarn.Checked = true;
            CheckBoxPatBnkWarn.Checked = true;
            CheckBoxSndPrfWarn.Checked = true;
            CheckBoxSysPatWarn.Checked = true;
            CheckBoxSnd2MidWarn.Checked = true;
            CheckBoxMid2SndWarn.Checked = true;
            CheckBoxSBANKWarn.Checked = true;

            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "ResetGUI", 1);
            Variables.DelPrefs = true;
        }

        /// <summary>
        /// Validates and saves in a fixed order: name, project folder, Captures, Library, MIDI
        /// editor, Audio editor, then the check boxes. Each failed check shows a warning and
        /// returns with the form still open, but whatever passed before it is already in Variables
        /// and the registry. Example: with an empty Library box, the name, project folder and
        /// Captures are saved, and the editors and check boxes are not.
        /// </summary>
        private void ButtonOptionsOK_Click(object sender, EventArgs e) {

            // Save defaults	to registry
            // Project Name
            if (String.IsNullOrEmpty(TextBoxGameName.Text)) {
                MessageBox.Show("No Project has been specified. Please enter name.", "No Project Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            } else {
                Variables.ProjectName = TextBoxGameName.Text;
                // Registry.SetValue creates the key path if it is missing, so this write also
                // works on a first run.
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "CurrentProject", Variables.ProjectName);
            }

            // Project Path
            if (String.IsNullOrEmpty(TextBoxProjectFold.Text)) {
                MessageBox.Show("No Project Folder has been specified. Please enter path.", "No Project Path", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            } else {
                Variables.ProjectFolderPath = TextBoxProjectFold.Text;
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "CurrentProjectPath", Variables.ProjectFolderPath);
                // A folder that cannot be created is ignored; the path stays saved and OK carries
                // on.
                if (!Directory.Exists(Variables.ProjectFolderPath)) {
                    try {
                        Directory.CreateDirectory(Variables.ProjectFolderPath);
                    } catch {
                    }
                }
            }

            // Captures Path
            if (String.IsNullOrEmpty(TextBoxCaptures.Text)) {
                MessageBox.Show("No Captures Folder has been specified. Please enter path.", "No Captures Folder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            } else {
                Variables.Captures = TextBoxCaptures.Text;
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "CapturesPath", Variables.Captures);
                if (!Directory.Exists(Variables.Captures)) {
                    try {
                        Directory.CreateDirectory(Variables.Captures);
                    } catch {
                    }
                }
            }

            // Library Path
            if (String.IsNullOrEmpty(TextBoxLibrary.Text)) {
                MessageBox.Show("No Library Folder has been specified. Please enter path.", "No Library Folder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            } else {
                Variables.Library = TextBoxLibrary.Text;
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "LibraryPath", Variables.Library);
                if (!Directory.Exists(Variables.Library)) {
                    try {
                        Directory.CreateDirectory(Variables.Library);
                    } catch {
                    }
                }
            }

            // MIDI Editor
            if (String.IsNullOrEmpty(TextBoxMIDIEditor.Text)) {
                // The same message covers both an empty box and, below, a path whose file does not
                // exist.
                MessageBox.Show("MIDI Editor not found. Please install or select a MIDI Editor.", "No MIDI Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            } else {
                Variables.MIDIEditor = TextBoxMIDIEditor.Text;
            }

            // Only an existing file is written to AppPaths. Otherwise OK stops with the old
            // registry value in place, though Variables.MIDIEditor already holds the box text.
            if (System.IO.File.Exists(Variables.MIDIEditor)) {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\AppPaths", "MIDIEditor", Variables.MIDIEditor);
            } else {
                MessageBox.Show("MIDI Editor not found. Please install or select a MIDI Editor.", "No MIDI Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Reads back what was just stored, so Variables.MIDIEditor holds the registry string
            // from here on.
            Variables.MIDIEditor = Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\AppPaths", "MIDIEditor", 0).ToString();

            // ExtractAssociatedIcon gives the icon the shell shows for the file; it is converted
            // to a Bitmap for the toolbar button and the context menu item.
            Icon tempIconMIDIEditor = Icon.ExtractAssociatedIcon(Variables.MIDIEditor);
            Variables.MIDIEditorIcon = tempIconMIDIEditor.ToBitmap();

            // The main window is updated before the Audio editor is checked. If that check then
            // fails, the main window already shows the new MIDI editor icon.
            FormMain FormMain = FormMain.OpenMainWindow;
            FormMain.ToolbarBtnMIDIEditor.Image = Variables.MIDIEditorIcon;
            FormMain.CntxtMenuMIDIListEdit.Image = Variables.MIDIEditorIcon;
            // The tool tip is the description string from the editor's version resource.
            FormMain.ToolbarBtnMIDIEditor.ToolTipText = FileVersionInfo.GetVersionInfo(Variables.MIDIEditor).FileDescription;

            // audioEditor
            if (String.IsNullOrEmpty(TextBoxAudioEditor.Text)) {
                // The Audio editor goes through the same checks, registry write, read-back and
                // icon steps as the MIDI editor.
                MessageBox.Show("Audio Editor not found. Please install or select an Audio Editor.", "No Audio Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            } else {
                Variables.AudioEditor = TextBoxAudioEditor.Text;
            }

            if (System.IO.File.Exists(Variables.AudioEditor)) {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\AppPaths", "AudioEditor", Variables.AudioEditor);
            } else {
                MessageBox.Show("Audio Editor not found. Please install or select a Audio Editor.", "No Audio Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Variables.AudioEditor = Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\AppPaths", "AudioEditor", 0).ToString();

            Icon tempIconAudioEditor = Icon.ExtractAssociatedIcon(Variables.AudioEditor);
            Variables.AudioEditorIcon = tempIconAudioEditor.ToBitmap();
            Variables.AudioEditorIcon = tempIconAudioEditor.ToBitmap();

            FormMain.ToolbarBtnWAVEditor.Image = Variables.AudioEditorIcon;
            FormMain.CntxtMenuWAVListEdit.Image = Variables.AudioEditorIcon;
            FormMain.ToolbarBtnWAVEditor.ToolTipText = FileVersionInfo.GetVersionInfo(Variables.AudioEditor).FileDescription;

            // The box becomes DWORD 1 or 0, which Load turns back into a check mark with
            // Convert.ToBoolean.
            if (CheckBoxAutoLoad.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "LastProjectAutoLoad", 1);
            }
            if (!CheckBoxAutoLoad.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "LastProjectAutoLoad", 0);
            }

            // Warnings
            if (CheckBoxAddWavWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "AddWavWarning", 1);
            }
            if (!CheckBoxAddWavWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "AddWavWarning", 0);
            }
            if (CheckBoxExtractWAVWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "ExtractWAVWarning", 1);
            }
            if (!CheckBoxExtractWAVWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "ExtractWAVWarning", 0);
            }
            if (CheckBoxINSMakerWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "INSMakerWarning", 1);
            }
            if (!CheckBoxINSMakerWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "INSMakerWarning", 0);
            }
            if (CheckBoxBnkPatWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Bnk2PatWarning", 1);
            }
            if (!CheckBoxBnkPatWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Bnk2PatWarning", 0);
            }
            if (CheckBoxDrTWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "DrTsWarning", 1);
            }
            if (!CheckBoxDrTWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "DrTsWarning", 0);
            }
            if (CheckBoxPatBnkWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Pat2BnkWarning", 1);
            }
            if (!CheckBoxPatBnkWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Pat2BnkWarning", 0);
            }
            if (CheckBoxSndPrfWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "SndPrfWarning", 1);
            }
            if (!CheckBoxSndPrfWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "SndPrfWarning", 0);
            }
            if (CheckBoxSysPatWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Syx2PatWarning", 1);
            }
            if (!CheckBoxSysPatWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Syx2PatWarning", 0);
            }
            if (CheckBoxSnd2MidWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Snd2MidWarning", 1);
            }
            if (!CheckBoxSnd2MidWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Snd2MidWarning", 0);
            }
            if (CheckBoxMid2SndWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Mid2SndWarning", 1);
            }
            if (!CheckBoxMid2SndWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Mid2SndWarning", 0);
            }
            if (CheckBoxSBANKWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "SBANKWarning", 1);
            }
            if (!CheckBoxSBANKWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "SBANKWarning", 0);
            }

            // Reached only after every check above passed. APPLIED tells whether Apply ran during
            // this showing and picks the message; Settings.Default.Reset then puts the application
            // settings back to their default values.
            if (Variables.DelPrefs == true) {
                if (APPLIED == false) {
                    MessageBox.Show("You to close and reopen the SCI Sound Utilities to apply your changes.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } else {
                    MessageBox.Show("Remember to restart the SCI Sound Utilities.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Settings.Default.Reset();
            }

            // Example: ProjectName "KQ6" gives the title "SCI Sound Utilities - KQ6".
            FormMain.Text = "SCI Sound Utilities - " + Variables.ProjectName;
            FormMain.Refresh();
            Close();
        }

        /// <summary>
        /// Closes without saving the boxes, but does not undo what already reached Variables or the
        /// registry: browse picks, the Captures and Library defaults from Load, an earlier Apply,
        /// Clear Projects and the ResetGUI value. Clearing DelPrefs stops FormClosed from
        /// constructing FormMain.
        /// </summary>
        private void ButtonOptionsCancel_Click(object sender, EventArgs e) {
            APPLIED = false;
            Variables.DelPrefs = false;
            Close();
        }

        // Save defaults to registry
        private void ButtonOptionsApply_Click(object sender, EventArgs e) {

            // Apply saves the same values as OK, in the same order and with the same early
            // returns. It leaves the main window's editor icons and the Settings alone and keeps
            // the form open. APPLIED is set before any check, so even an Apply that stops at a
            // warning makes a later OK show the shorter restart reminder.
            APPLIED = true;

            // Project Name
            if (String.IsNullOrEmpty(TextBoxGameName.Text)) {
                MessageBox.Show("No Project has been specified. Please enter name.", "No Project Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            } else {
                Variables.ProjectName = TextBoxGameName.Text;
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "CurrentProject", Variables.ProjectName);
            }

            // Project Path
            if (String.IsNullOrEmpty(TextBoxProjectFold.Text)) {
                MessageBox.Show("No Project Folder has been specified. Please enter path.", "No Project Folder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            } else {
                Variables.ProjectFolderPath = TextBoxProjectFold.Text;
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "CurrentProjectPath", Variables.ProjectFolderPath);
                if (!Directory.Exists(Variables.ProjectFolderPath)) {
                    try {
                        Directory.CreateDirectory(Variables.ProjectFolderPath);
                    } catch {
                    }
                }
            }

            // Captures Path
            if (String.IsNullOrEmpty(TextBoxCaptures.Text)) {
                MessageBox.Show("No Captures Folder has been specified. Please enter path.", "No Captures Folder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            } else {
                Variables.Captures = TextBoxCaptures.Text;
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "CapturesPath", Variables.Captures);
                if (!Directory.Exists(Variables.Captures)) {
                    try {
                        Directory.CreateDirectory(Variables.Captures);
                    } catch {
                    }
                }
            }

            // Library Path
            if (String.IsNullOrEmpty(TextBoxLibrary.Text)) {
                MessageBox.Show("No Library Folder has been specified. Please enter path.", "No Library Folder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            } else {
                Variables.Library = TextBoxLibrary.Text;
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "LibraryPath", Variables.Library);
                if (!Directory.Exists(Variables.Library)) {
                    try {
                        Directory.CreateDirectory(Variables.Library);
                    } catch {
                    }
                }
            }

            // MIDI Editor
            if (String.IsNullOrEmpty(TextBoxMIDIEditor.Text)) {
                MessageBox.Show("MIDI Editor not found. Please install or select a MIDI Editor.", "No MIDI Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            } else {
                // From here to the end of the check boxes the steps match OK, without the icon and
                // tool tip updates.
                Variables.MIDIEditor = TextBoxMIDIEditor.Text;
            }

            if (System.IO.File.Exists(Variables.MIDIEditor)) {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\AppPaths", "MIDIEditor", Variables.MIDIEditor);
            } else {
                MessageBox.Show("MIDI Editor not found. Please install or select a MIDI Editor.", "No MIDI Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // audioEditor
            if (String.IsNullOrEmpty(TextBoxAudioEditor.Text)) {
                MessageBox.Show("Audio Editor not found. Please install or select an Audio Editor.", "No Audio Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            } else {
                Variables.AudioEditor = TextBoxAudioEditor.Text;
            }

            if (System.IO.File.Exists(Variables.AudioEditor)) {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\AppPaths", "AudioEditor", Variables.AudioEditor);
            } else {
                MessageBox.Show("Audio Editor not found. Please install or select a Audio Editor.", "No Audio Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (CheckBoxAutoLoad.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "LastProjectAutoLoad", 1);
            }
            if (!CheckBoxAutoLoad.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "LastProjectAutoLoad", 0);
            }

            // Warnings
            if (CheckBoxAddWavWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "AddWavWarning", 1);
            }
            if (!CheckBoxAddWavWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "AddWavWarning", 0);
            }
            if (CheckBoxExtractWAVWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "ExtractWAVWarning", 1);
            }
            if (!CheckBoxExtractWAVWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "ExtractWAVWarning", 0);
            }
            if (CheckBoxINSMakerWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "INSMakerWarning", 1);
            }
            if (!CheckBoxINSMakerWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "INSMakerWarning", 0);
            }
            if (CheckBoxBnkPatWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Bnk2PatWarning", 1);
            }
            if (!CheckBoxBnkPatWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Bnk2PatWarning", 0);
            }
            if (CheckBoxDrTWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "DrTsWarning", 1);
            }
            if (!CheckBoxDrTWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "DrTsWarning", 0);
            }
            if (CheckBoxPatBnkWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Pat2BnkWarning", 1);
            }
            if (!CheckBoxPatBnkWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Pat2BnkWarning", 0);
            }
            if (CheckBoxSndPrfWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "SndPrfWarning", 1);
            }
            if (!CheckBoxSndPrfWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "SndPrfWarning", 0);
            }
            if (CheckBoxSysPatWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Syx2PatWarning", 1);
            }
            if (!CheckBoxSysPatWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Syx2PatWarning", 0);
            }
            if (CheckBoxSnd2MidWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Snd2MidWarning", 1);
            }
            if (!CheckBoxSnd2MidWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Snd2MidWarning", 0);
            }
            if (CheckBoxMid2SndWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Mid2SndWarning", 1);
            }
            if (!CheckBoxMid2SndWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Mid2SndWarning", 0);
            }
            if (CheckBoxSBANKWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "SBANKWarning", 1);
            }
            if (!CheckBoxSBANKWarn.Checked) {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "SBANKWarning", 0);
            }

            // Only the notice is shown here; Settings are reset by OK, not by Apply.
            if (Variables.DelPrefs == true) {
                MessageBox.Show("You will need to close and reopen the SCI Sound Utilities to apply your changes.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Only the title and a repaint; Apply does not touch the toolbar icons.
            FormMain FormMain = FormMain.OpenMainWindow;
            FormMain.Text = "SCI Sound Utilities - " + Variables.ProjectName;
            FormMain.Refresh();
        }
    }
}
