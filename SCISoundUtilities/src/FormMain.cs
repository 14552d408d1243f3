/*
 * The main window of the program. The constructor calls InitializeComponent and
 * LoadLaunchbarShortcuts. It then reads per-user settings from the registry into the shared
 * Variables class: the last project, only when auto-load is turned on, and the captures and
 * library paths. The menu handlers open other forms without blocking this one. GotData carries
 * converter output from a background reader thread onto the status line. ShowFileProperties and
 * the winmm imports wrap Windows calls through P/Invoke, and Dispose frees the designer's
 * component container before the base form tears down its controls.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace SCI_Sound_Utilities
{
	public partial class FormMain : Form
	{
		#region DLL calls

		/// <summary>
		/// Sends one MCI command string to winmm. Any text reply is written into strReturn, up to
		/// iReturnLength characters, so the StringBuilder's capacity must be at least that. It
		/// returns 0 on success; any other value is an MCI error code that mciGetErrorString can
		/// turn into text.
		/// </summary>
		[DllImport("winmm.dll")]
		private static extern int mciSendString(string strCommand, StringBuilder strReturn, int iReturnLength, IntPtr hwndCallback);

		/// <summary>
		/// Turns an MCI error code from mciSendString into readable text. The text is written into
		/// errMsg, whose capacity should be at least buflen characters.
		/// </summary>
		[DllImport("winmm.dll")]
		public static extern int mciGetErrorString(int errCode, StringBuilder errMsg, int buflen);

		/// <summary>
		/// Goes in the nShow field in ShowFileProperties.
		/// </summary>
		private const int SW_SHOW = 5; // show a window (activate if window is minimized or maximized)
		/// <summary>
		/// ShowFileProperties puts this in fMask so that the shell resolves the "properties" verb
		/// through the item's shell menu, not through a program tied to the file type.
		/// </summary>
		private const int SEE_MASK_INVOKEIDLIST = 12; // Apply the task-specific fields. For the SEE_MASK_INVOKEIDLIST structure, see the CMIC structure.

		/// <summary>
		/// The struct is passed by ref so the shell can write result fields back into it. With
		/// CharSet.Auto, the Unicode entry point is used on current Windows, so the struct's string
		/// fields must be marshalled with the same character set. It returns false when the shell
		/// could not carry out the verb.
		/// </summary>
		[DllImport("shell32.dll", CharSet = CharSet.Auto)]
		private static extern bool ShellExecuteEx(ref SHELLEXECUTEINFO lpExecInfo);

		// MCI commands: http://msdn.microsoft.com/en-us/library/windows/desktop/dd757161(v=vs.85).aspx
		// C# & VB MCI commands: http://msdn.microsoft.com/en-us/library/52yd7ds7.aspx
		[DllImport("winmm.dll")]
		public static extern void mciSendStringA(string lpstrCommand, string lpstrReturnString, int uReturnLength, IntPtr hwndCallback);

		#endregion


		#region Designer fields

		/// <summary>
		/// Holds the designer-created components that are not controls. Dispose frees them together
		/// with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		internal MenuStrip MenuBar;
		internal ToolStripMenuItem MenuFile;
		internal ToolStripMenuItem MenuFileNewProject;
		internal ToolStripMenuItem MenuFileOpenProject;
		internal ToolStripSeparator ToolStripSeparator15;
		internal ToolStripMenuItem MenuFileExit;
		internal ToolStripMenuItem MenuEdit;
		internal ToolStripMenuItem MenuEditUndo;
		internal ToolStripMenuItem MenuEditRedo;
		internal ToolStripMenuItem MenuEditCut;
		internal ToolStripMenuItem MenuEditCopy;
		internal ToolStripMenuItem MenuEditPaste;
		internal ToolStripMenuItem MenuEditDelete;
		internal ToolStripMenuItem MenuEditSelectAll;
		internal ToolStripMenuItem MenuView;
		internal ToolStripMenuItem MenuViewProjectFolder;
		internal ToolStripMenuItem MenuViewCaptures;
		internal ToolStripMenuItem MenuViewLibrary;
		internal ToolStripMenuItem MenuTools;
		internal ToolStripMenuItem MenuToolsSyx2Pat;
		internal ToolStripMenuItem MenuToolsInsMaker;
		internal ToolStripMenuItem MenuToolsSBANK;
		internal ToolStripSeparator ToolStripSeparator3;
		internal ToolStripMenuItem MenuToolsMIDIPorts;
		internal ToolStripMenuItem MenuToolInstallMuntDrv;
		internal ToolStripMenuItem MenuToolMunt;
		internal ToolStripMenuItem MenuToolMT2SYX;
		internal ToolStripMenuItem MenuToolJSynthLib;
		internal ToolStripMenuItem MenuToolDrTs;
		internal ToolStripSeparator ToolStripSeparator7;
		internal ToolStripMenuItem MenuToolsOptions;
		internal ToolStripMenuItem MenuHelp;
		internal ToolStripMenuItem MenuHelpViewHelp;
		internal ToolStripMenuItem MenuHelpAbout;
		internal ToolStrip MainToolbar;
		internal ToolStripButton ToolbarBtnNewProj;
		internal ToolStripButton ToolbarBtnOpenProj;
		internal ToolStripSeparator ToolStripSeparator8;
		internal ToolStripButton ToolbarBtnProjFoldr;
		internal ToolStripButton ToolbarBtnCapFoldr;
		internal ToolStripButton ToolbarBtnLibrary;
		internal ToolStripButton ToolbarBtnSV;
		internal ToolStripSeparator ToolStripSeparator6;
		internal ToolStripButton ToolbarBtnSndBox;
		internal ToolStripButton ToolbarBtnMIDIEditor;
		internal ToolStripButton ToolbarBtnWAVEditor;
		internal ToolStripSeparator toolStripSeparator5;
		internal ToolStripButton ToolbarBtnHelp;
		internal StatusStrip StatusBar;
		internal ToolStripStatusLabel StatusMessage;
		internal TabControl TabControlConversion;
		internal TabPage TabPageAddWav;
		internal Button ButtonAppendSingleSND;
		internal Button ButtonColumns;
		internal Button ButtonAppendWav;
		internal CheckBox CheckBoxDelTempFiles;
		internal Button ButtonAddWAVHelp;
		internal Panel Panel1;
		internal Label LabelWAVVolume;
		internal Button ButtonWAVBack;
		internal Button ButtonWAVMute;
		internal HScrollBar WAVVolume;
		internal Button ButtonWAVPause;
		internal Button ButtonWAVPlay;
		internal Button ButtonWAVStop;
		internal Button ButtonWAVNext;
		internal CheckBox CheckBoxAddWAVName;
		internal Button ButtonWavListClear;
		internal Button ButtonWavListRemove;
		internal ListView WavList;
		internal ColumnHeader ColumnHeaderName;
		internal ColumnHeader ColumnHdrEncoding;
		internal ColumnHeader ColumnHeaderSampleRate;
		internal ColumnHeader ColumnHeaderChannels;
		internal ColumnHeader ColumnHdrLength;
		internal ColumnHeader ColumnHdrFileSize;
		internal Button ButtonAddWavFiles;
		internal Button ButtonAddWavFolder;
		internal Button Button1;
		internal TabPage TabExtractWAV;
		internal Button ButtonExtractWAVHelp;
		internal CheckBox CheckBoxStrippedFiles;
		internal Button ButtonSOUNDFileXListRemove;
		internal ListView SOUNDXList;
		internal ColumnHeader SOUNDXFilename;
		internal ColumnHeader SOUNDXSize;
		internal Button ButtonGetSOUNDFolderX;
		internal Button ButtonAddSOUNDFilesX;
		internal Button ButtonExtractWAV;
		internal Button ButtonSOUNDFileXListClear;
		internal TabPage TabPageBnk2Pat;
		internal Button ButtonBnk2PatHelp;
		internal CheckBox CheckBoxBnk2PatName;
		internal Button ButtonBNKListRemove;
		internal ListView BNKList;
		internal ColumnHeader BNKFilename;
		internal ColumnHeader BNKSize;
		internal Button ButtonAddBNKFolder;
		internal Button ButtonAddBNKFiles;
		internal Button ButtonBnk2PatConvert;
		internal Button ButtonBNKListClear;
		internal TabPage TabPagePat2Bnk;
		internal Button ButtonPat2BnkHelp;
		internal Button ButtonPat2BnkConvert;
		internal Button ButtonPATCHListRemove;
		internal ListView PATCHList;
		internal ColumnHeader PATCHFilename;
		internal ColumnHeader PATCHSize;
		internal Button ButtonGetPATCHFolder;
		internal Button ButtonAddPATCHFiles;
		internal Button ButtonPATCHListClear;
		internal TabPage TabPageSND2MIDI;
		internal Button ButtonSnd2MidHelp;
		internal Button ButtonSOUNDListRemove;
		internal ListView SOUNDList;
		internal ColumnHeader SOUNDFilename;
		internal ColumnHeader SOUNDSize;
		internal Button ButtonAddSOUNDFolder;
		internal Button ButtonAddSOUNDFiles;
		internal Button ButtonSOUNDListClear;
		internal GroupBox GroupBoxSnd2MidParam;
		internal CheckBox CheckBoxSnd2MidXtra;
		internal Button ButtonPatchHelp;
		internal Label LabelSnd2MidSetMIDI;
		internal TextBox TextBoxSnd2MidInst;
		internal CheckBox CheckBoxSnd2MidDisable;
		internal Button ButtonSnd2MidConvert;
		internal TabPage TabPageMIDI2SND;
		internal GroupBox GroupBoxMid2SndParams;
		internal CheckBox CheckBoxlMid2SndXtra;
		internal CheckBox CheckBoxMid2SndRmRef;
		internal TextBox TextBoxMid2SndInst;
		/// <summary>
		/// A second menu strip, separate from MenuBar. It holds one item per sound device type and
		/// sits on the MIDI-to-SOUND tab.
		/// </summary>
		internal MenuStrip MenuDeviceList;
		internal ToolStripMenuItem MenuDevices;
		internal ToolStripMenuItem MenuDeviceMT32;
		internal ToolStripMenuItem MenuDeviceYamaha;
		internal ToolStripMenuItem MenuDeviceAdLib;
		internal ToolStripMenuItem MenuDeviceCasio;
		internal ToolStripMenuItem MenuDeviceTandy;
		internal ToolStripMenuItem MenuDevicePCSpeaker;
		internal ToolStripMenuItem MenuDeviceUnknown;
		internal ToolStripMenuItem MenuDeviceNewGM;
		internal Label LabelMid2SndSetMIDI;
		internal Button ButtonMid2SndHelp;
		internal CheckBox CheckBoxMidiToSoundName;
		internal Panel PanelMIDIControls;
		internal Button ButtonMIDIMute;
		internal Button ButtonMIDIBack;
		internal Button ButtonMIDIPause;
		internal Button ButtonMIDIPlay;
		internal Label LabelMIDIVolume;
		internal Button ButtonMIDIStop;
		internal Button ButtonMIDINext;
		internal HScrollBar MIDIVolume;
		internal Button ButtonMIDIListRemove;
		internal Button ButtonAddMIDIFolder;
		internal Button ButtonAddMIDIFiles;
		internal Button ButtonMIDIListClear;
		internal Button ButtonMid2SndConvert;
		internal TabPage TabPageSndPrf;
		internal CheckBox CheckBoxKeepPrf;
		internal Label LabelSnPrf;
		internal Button ButtonSndPrf;
		internal TextBox TextBoxSOUND;
		internal ToolStrip ToolbarSndPrf;
		internal ToolStripButton ToolbarSndPrfOpen;
		internal ToolStripButton ToolbarSndPrfSave;
		internal ToolStripButton ToolbarSndPrfPrint;
		internal ToolStripSeparator ToolStripSeparator13;
		internal ToolStripButton ToolbarSndPrfCut;
		internal ToolStripButton ToolbarSndPrfCopy;
		internal ToolStripButton ToolbarSndPrfPaste;
		internal ToolStripSeparator ToolStripSeparator14;
		internal ToolStripButton ToolbarSndPrfUndo;
		internal ToolStripButton ToolbarSndPrfRedo;
		internal ToolStripButton ToolbarSndPrfSelectAll;
		internal ToolStripButton ToolbarSndPrfDelete;
		internal ToolStripButton ToolbarSndPrfClear;
		internal ToolStripSeparator toolStripSeparator2;
		internal ToolStripButton ToolbarSndPrfHelp;
		internal Button ButtonOpenSOUNDFile;
		internal TextBox TextBoxSndPrf;
		internal TabPage TabSCIWiki;
		internal WebBrowser WebBrowser;
		internal TabPage TabScratch;
		internal CheckBox CheckBoxKeepNotes;
		internal TextBox TextBoxScratch;
		internal ToolStrip ToolBarScratch;
		internal ToolStripButton ToolbarScratchOpen;
		internal ToolStripButton ToolbarScratchSave;
		internal ToolStripButton ToolbarScratchPrint;
		internal ToolStripSeparator toolStripSeparator;
		internal ToolStripButton ToolbarScratchCut;
		internal ToolStripButton ToolbarScratchCopy;
		internal ToolStripButton ToolbarScratchPaste;
		internal ToolStripSeparator toolStripSeparator1;
		internal ToolStripButton ToolbarScratchUnDo;
		internal ToolStripButton ToolbarScratchReDo;
		internal ToolStripButton ToolbarScratchSelectAll;
		internal ToolStripButton ToolbarScratchDelete;
		internal ToolStripButton ToolbarScratchClear;
		internal ImageList ImageList1;
		internal OpenFileDialog OpenFileDlgWav;
		internal OpenFileDialog OpenFileDlgEXE;
		internal ContextMenuStrip CntxtMenuScratch;
		internal ToolStripMenuItem CntxtMenuScratchUndo;
		internal ToolStripMenuItem CntxtMenuScratchRedo;
		internal ToolStripSeparator ToolStripSeparator9;
		internal ToolStripMenuItem CntxtMenuScratchCut;
		internal ToolStripMenuItem CntxtMenuScratchCopy;
		internal ToolStripMenuItem CntxtMenuScratchPaste;
		internal ToolStripMenuItem CntxtMenuScratchDel;
		internal ToolStripSeparator ToolStripSeparator10;
		internal ToolStripMenuItem CntxtMenuScratchSelectAll;
		internal HelpProvider HelpProvider;
		internal OpenFileDialog OpenFileDlgBnk;
		internal OpenFileDialog OpenFileDlgSound;
		internal OpenFileDialog OpenFileDlgPat;
		internal ContextMenuStrip CntxtMenuLaunchbar;
		internal ToolStripMenuItem CustomizeLaunchbarItems;
		internal OpenFileDialog OpenFileDlgInf;
		internal OpenFileDialog OpenFileDlgSyx;
		internal OpenFileDialog OpenFileDlgMIDI;
		internal OpenFileDialog OpenFileDlgTXT;
		internal FolderBrowserDialog FolderBrowserDialog;
		internal PrintPreviewDialog PrintPreviewDialog;
		internal PrintDocument PrintDocument;
		internal ToolTip ToolTip;
		internal PrintDialog PrintDialog;
		internal SaveFileDialog SaveFileDlgTXT;
		internal ContextMenuStrip CntxtMenuAddWav;
		internal ToolStripMenuItem CntxtMenuWAVListPreview;
		internal ToolStripMenuItem CntxtMenuWAVListStop;
		internal ToolStripMenuItem CntxtMenuWAVListEdit;
		internal ToolStripMenuItem CntxtMenuWAVListRemove;
		internal ToolStripMenuItem CntxtMenuWAVListClear;
		internal ToolStripMenuItem CntxtMenuWAVListProp;
		internal ContextMenuStrip CntxtMenuBnk2Pat;
		internal ToolStripMenuItem CntxtMenuBNKListEdit;
		internal ToolStripMenuItem CntxtMenuBNKListRemove;
		internal ToolStripMenuItem CntxtMenuBNKListClear;
		internal ToolStripMenuItem CntxtMenuBNKListProp;
		internal ContextMenuStrip CntxtMenuPat2Bnk;
		internal ToolStripMenuItem CntxtMenuPATCHListEdit;
		internal ToolStripMenuItem CntxtMenuPATCHListRemove;
		internal ToolStripMenuItem CntxtMenuPATCHListClear;
		internal ToolStripMenuItem CntxtMenuPATCHListProp;
		internal ContextMenuStrip CntxtMenuSndPrf;
		internal ToolStripMenuItem CntxtMenuSndPrfUndo;
		internal ToolStripMenuItem CntxtMenuSndPrfRedo;
		internal ToolStripSeparator ToolStripSeparator11;
		internal ToolStripMenuItem CntxtMenuSndPrfCut;
		internal ToolStripMenuItem CntxtMenuSndPrfCopy;
		internal ToolStripMenuItem CntxtMenuSndPrfPaste;
		internal ToolStripMenuItem CntxtMenuSndPrfDel;
		internal ToolStripSeparator ToolStripSeparator12;
		internal ToolStripMenuItem CntxtMenuSndPrfSelectAll;
		internal ToolStripMenuItem CntxtMenuSndPrfClear;
		internal ContextMenuStrip CntxtMenuSndPrfIn;
		internal ToolStripMenuItem CntxtMenuSndPrfInUndo;
		internal ToolStripMenuItem CntxtMenuSndPrfInRedo;
		internal ToolStripSeparator ToolStripSeparator16;
		internal ToolStripMenuItem CntxtMenuSndPrfInCut;
		internal ToolStripMenuItem CntxtMenuSndPrfInCopy;
		internal ToolStripMenuItem CntxtMenuSndPrfInPaste;
		internal ToolStripMenuItem CntxtMenuSndPrfInDel;
		internal ToolStripSeparator ToolStripSeparator17;
		internal ToolStripMenuItem CntxtMenuSndPrfInSelectAll;
		internal ToolStripMenuItem CntxtMenuSndPrfInClear;
		internal ContextMenuStrip CntxtMenuMid2Snd;
		internal ToolStripMenuItem CntxtMenuMIDIListPreview;
		internal ToolStripMenuItem CntxtMenuMIDIListStop;
		internal ToolStripMenuItem CntxtMenuMIDIListEdit;
		internal ToolStripMenuItem CntxtMenuMIDIListRemove;
		internal ToolStripMenuItem CntxtMenuMIDIListClear;
		internal ToolStripMenuItem CntxtMenuMIDIListProp;
		internal ContextMenuStrip CntxtMenuSnd2Mid;
		internal ToolStripMenuItem CntxtMenuSOUNDListEdit;
		internal ToolStripMenuItem CntxtMenuSOUNDListProfile;
		internal ToolStripMenuItem CntxtMenuSOUNDListRemove;
		internal ToolStripMenuItem CntxtMenuSOUNDListClear;
		internal ToolStripMenuItem CntxtMenuSOUNDListProp;
		internal ContextMenuStrip CntxtMenuExWAV;
		internal ToolStripMenuItem CntxtMenuSOUNDXListEditSB;
		internal ToolStripMenuItem CntxtMenuSOUNDXListProfile;
		internal ToolStripMenuItem CntxtMenuSOUNDXListRemove;
		internal ToolStripMenuItem CntxtMenuSOUNDXListClear;
		internal ToolStripMenuItem CntxtMenuSOUNDXListProp;
		/// <summary>
		/// Public, unlike the other designer fields, so it can be reached from outside this
		/// assembly.
		/// </summary>
		public ToolStrip Launchbar;
		internal ListView MIDIList;
		internal ColumnHeader columnHeader1;
		internal ColumnHeader columnHeader2;

		#endregion


		#region public variables

		public string EXEFILE;
		public string filename;
		public bool muted;
		public string OutWav;
		public string Sox1Args;
		public string Sox2Args;
		public string AddWavAppend;
		public string ExtractWAVPath;
		public Icon myIcon1;

		#endregion


		#region private variables

		private ColumnHeader m_SortingColumn;
		private int retVal;
		private string mediaFile;
		private string ObjToPrint;
		private int intCurrentChar;

		#endregion

		/// <summary>
		/// The order matters: the controls must exist before shortcuts are loaded into them.
		/// Registry reads come last, and they only set shared state and the window title.
		/// </summary>
		public FormMain()
		{
			InitializeComponent();
			LoadLaunchbarShortcuts();
			// The key is a full path that includes the hive, as Registry.GetValue expects.
			// GetValue returns null when the key itself is missing, and returns the supplied
			// default when only the named value is missing.
			const string key = @"HKEY_CURRENT_USER\Software\SCI Sound Utilities";
			// Convert.ToInt32 turns null into 0, so a missing key or value means no auto-load. A
			// stored DWORD 1 or the string "1" both give 1 and load the project; any other number,
			// such as 0 or 2, leaves the project unset.
			if (Convert.ToInt32(Microsoft.Win32.Registry.GetValue(key, "LastProjectAutoLoad", 0)) == 1)
			{
				// Convert.ToString gives an empty string for null. If the key vanished between
				// reads, the name and path become "" instead of null.
				Variables.ProjectName = Convert.ToString(Microsoft.Win32.Registry.GetValue(key, "CurrentProject", ""));
				Variables.ProjectFolderPath = Convert.ToString(Microsoft.Win32.Registry.GetValue(key, "CurrentProjectPath", ""));
				// With an empty project name, the title ends up as "SCI Sound Utilities - ".
				Text = "SCI Sound Utilities - " + Variables.ProjectName;
			}
			// These two reads run whether or not auto-load is on. ToString is called on the result
			// directly. If the value is missing under an existing key, the default 0 is stored as
			// the text "0", not as an empty path.
			Variables.Captures = Microsoft.Win32.Registry.GetValue(key, "CapturesPath", 0).ToString();
			Variables.Library = Microsoft.Win32.Registry.GetValue(key, "LibraryPath", 0).ToString();
		}

		/// <summary>
		/// The main window that is open: what Visual Basic's default instance FormMain named.
		/// </summary>
		internal static FormMain OpenMainWindow
		{
			// Application.OpenForms is walked on every call. OfType skips forms of other types,
			// and FirstOrDefault gives null when no FormMain is open, for example after it has
			// closed. Callers must check for null, because the property holds no reference of its
			// own.
			get { return System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<FormMain>(Application.OpenForms)); }
		}

		/// <summary>
		/// Show is modeless and a new instance is made each time. Repeated clicks open several
		/// project windows, and this form stays usable while they are open.
		/// </summary>
		private void MenuFileNewProject_Click(object sender, EventArgs e)
		{
			new FormNewProject().Show();
		}

		private void MenuFileOpenProject_Click(object sender, EventArgs e)
		{
			// Modeless, like the new-project window. Nothing here waits for the user to pick a
			// project, so the title and Variables are not refreshed by this handler.
			new FormOpenProject().Show();
		}

		private void MenuFileExit_Click(object sender, EventArgs e)
		{
			// Close raises FormClosing, where a handler can cancel. Only if closing goes ahead
			// does Dispose run below.
			Close();
		}

		private void MenuToolsOptions_Click(object sender, EventArgs e)
		{
			// A new options window each click. Settings it saves to the registry are not read
			// again by this form until the next start, because the constructor alone reads them.
			new FormOptions().Show();
		}

		private void CustomizeLaunchbarItems_Click(object sender, EventArgs e)
		{
			// Opens the launchbar shortcut manager modelessly. Shortcuts shown here are only
			// loaded by the constructor call to LoadLaunchbarShortcuts.
			new FormManageSC().Show();
		}

		/// <summary>
		/// Shows each line a converter writes on the status line. It is called on the process's
		/// reader thread, and with null data when the output ends.
		/// </summary>
		private void GotData(object sender, System.Diagnostics.DataReceivedEventArgs e)
		{
			// A null line marks the end of the output stream. Returning here keeps the last real
			// line on the status bar instead of blanking it.
			if (e.Data == null)
				return;
			// The event comes on a thread-pool thread, and WinForms controls may only be touched
			// on the thread that made them. BeginInvoke queues the update on the UI thread without
			// blocking, so the reader thread goes on draining output. The line is passed as an
			// argument, so the queued delegate shows the text that arrived.
			if (InvokeRequired)
				BeginInvoke(new Action<string>(line => StatusMessage.Text = line), e.Data);
			else
				StatusMessage.Text = e.Data;
		}

		/// <summary>
		/// Opens the shell's Properties dialog for the file.
		/// </summary>
		public bool ShowFileProperties(string path)
		{
			// A new struct starts with all fields zero or null, so only the fields set below are
			// seen by the shell.
			SHELLEXECUTEINFO info = new SHELLEXECUTEINFO();
			// The shell checks cbSize against the structure size it expects and fails the call
			// when they differ. It must be set before the call.
			info.cbSize = Marshal.SizeOf(info);
			// A verb the shell resolves through the item's context menu, which is why the mask
			// below is needed.
			info.lpVerb = "properties";
			// The path goes to the shell as given. A file that does not exist makes ShellExecuteEx
			// return false, not throw.
			info.lpFile = path;
			info.nShow = SW_SHOW;
			info.fMask = SEE_MASK_INVOKEIDLIST;
			// The true or false result of the shell call is returned unchanged. Callers must check
			// it to learn of a failure, since no exception is raised.
			return ShellExecuteEx(ref info);
		}

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is only created when the designer added non-control components, so it may
			// be null. It is freed only on an explicit Dispose, not from the finalizer, where
			// managed objects may already be gone.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Always runs, even when components is null, so the base form still releases its
			// window handle and child controls.
			base.Dispose(disposing);
		}

		#endregion
	}
}
