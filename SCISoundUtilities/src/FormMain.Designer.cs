namespace SCI_Sound_Utilities {
    partial class FormMain {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.MenuBar = new System.Windows.Forms.MenuStrip();
            this.MenuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFileNewProject = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFileOpenProject = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEditUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEditRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEditCut = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEditCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEditPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEditDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEditSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuView = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuViewProjectFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuViewCaptures = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuViewLibrary = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuToolsSyx2Pat = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuToolsInsMaker = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuToolsSBANK = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuToolsMIDIPorts = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuToolInstallMuntDrv = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuToolMunt = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuToolMT2SYX = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuToolJSynthLib = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuToolDrTs = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuToolsOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHelpViewHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.MainToolbar = new System.Windows.Forms.ToolStrip();
            this.ToolbarBtnNewProj = new System.Windows.Forms.ToolStripButton();
            this.ToolbarBtnOpenProj = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolbarBtnProjFoldr = new System.Windows.Forms.ToolStripButton();
            this.ToolbarBtnCapFoldr = new System.Windows.Forms.ToolStripButton();
            this.ToolbarBtnLibrary = new System.Windows.Forms.ToolStripButton();
            this.ToolbarBtnSV = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolbarBtnSndBox = new System.Windows.Forms.ToolStripButton();
            this.ToolbarBtnMIDIEditor = new System.Windows.Forms.ToolStripButton();
            this.ToolbarBtnWAVEditor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolbarBtnHelp = new System.Windows.Forms.ToolStripButton();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.StatusMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.TabControlConversion = new System.Windows.Forms.TabControl();
            this.TabPageAddWav = new System.Windows.Forms.TabPage();
            this.ButtonAppendSingleSND = new System.Windows.Forms.Button();
            this.ButtonColumns = new System.Windows.Forms.Button();
            this.ButtonAppendWav = new System.Windows.Forms.Button();
            this.CheckBoxDelTempFiles = new System.Windows.Forms.CheckBox();
            this.ButtonAddWAVHelp = new System.Windows.Forms.Button();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.LabelWAVVolume = new System.Windows.Forms.Label();
            this.ButtonWAVBack = new System.Windows.Forms.Button();
            this.ButtonWAVMute = new System.Windows.Forms.Button();
            this.WAVVolume = new System.Windows.Forms.HScrollBar();
            this.ButtonWAVPause = new System.Windows.Forms.Button();
            this.ButtonWAVPlay = new System.Windows.Forms.Button();
            this.ButtonWAVStop = new System.Windows.Forms.Button();
            this.ButtonWAVNext = new System.Windows.Forms.Button();
            this.CheckBoxAddWAVName = new System.Windows.Forms.CheckBox();
            this.ButtonWavListClear = new System.Windows.Forms.Button();
            this.ButtonWavListRemove = new System.Windows.Forms.Button();
            this.WavList = new System.Windows.Forms.ListView();
            this.ColumnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.ColumnHdrEncoding = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeaderSampleRate = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeaderChannels = new System.Windows.Forms.ColumnHeader();
            this.ColumnHdrLength = new System.Windows.Forms.ColumnHeader();
            this.ColumnHdrFileSize = new System.Windows.Forms.ColumnHeader();
            this.ButtonAddWavFiles = new System.Windows.Forms.Button();
            this.ButtonAddWavFolder = new System.Windows.Forms.Button();
            this.Button1 = new System.Windows.Forms.Button();
            this.TabExtractWAV = new System.Windows.Forms.TabPage();
            this.ButtonExtractWAVHelp = new System.Windows.Forms.Button();
            this.CheckBoxStrippedFiles = new System.Windows.Forms.CheckBox();
            this.ButtonSOUNDFileXListRemove = new System.Windows.Forms.Button();
            this.SOUNDXList = new System.Windows.Forms.ListView();
            this.SOUNDXFilename = new System.Windows.Forms.ColumnHeader();
            this.SOUNDXSize = new System.Windows.Forms.ColumnHeader();
            this.ButtonGetSOUNDFolderX = new System.Windows.Forms.Button();
            this.ButtonAddSOUNDFilesX = new System.Windows.Forms.Button();
            this.ButtonExtractWAV = new System.Windows.Forms.Button();
            this.ButtonSOUNDFileXListClear = new System.Windows.Forms.Button();
            this.TabPageBnk2Pat = new System.Windows.Forms.TabPage();
            this.ButtonBnk2PatHelp = new System.Windows.Forms.Button();
            this.CheckBoxBnk2PatName = new System.Windows.Forms.CheckBox();
            this.ButtonBNKListRemove = new System.Windows.Forms.Button();
            this.BNKList = new System.Windows.Forms.ListView();
            this.BNKFilename = new System.Windows.Forms.ColumnHeader();
            this.BNKSize = new System.Windows.Forms.ColumnHeader();
            this.ButtonAddBNKFolder = new System.Windows.Forms.Button();
            this.ButtonAddBNKFiles = new System.Windows.Forms.Button();
            this.ButtonBnk2PatConvert = new System.Windows.Forms.Button();
            this.ButtonBNKListClear = new System.Windows.Forms.Button();
            this.TabPagePat2Bnk = new System.Windows.Forms.TabPage();
            this.ButtonPat2BnkHelp = new System.Windows.Forms.Button();
            this.ButtonPat2BnkConvert = new System.Windows.Forms.Button();
            this.ButtonPATCHListRemove = new System.Windows.Forms.Button();
            this.PATCHList = new System.Windows.Forms.ListView();
            this.PATCHFilename = new System.Windows.Forms.ColumnHeader();
            this.PATCHSize = new System.Windows.Forms.ColumnHeader();
            this.ButtonGetPATCHFolder = new System.Windows.Forms.Button();
            this.ButtonAddPATCHFiles = new System.Windows.Forms.Button();
            this.ButtonPATCHListClear = new System.Windows.Forms.Button();
            this.TabPageSND2MIDI = new System.Windows.Forms.TabPage();
            this.ButtonSnd2MidHelp = new System.Windows.Forms.Button();
            this.ButtonSOUNDListRemove = new System.Windows.Forms.Button();
            this.SOUNDList = new System.Windows.Forms.ListView();
            this.SOUNDFilename = new System.Windows.Forms.ColumnHeader();
            this.SOUNDSize = new System.Windows.Forms.ColumnHeader();
            this.ButtonAddSOUNDFolder = new System.Windows.Forms.Button();
            this.ButtonAddSOUNDFiles = new System.Windows.Forms.Button();
            this.ButtonSOUNDListClear = new System.Windows.Forms.Button();
            this.GroupBoxSnd2MidParam = new System.Windows.Forms.GroupBox();
            this.CheckBoxSnd2MidXtra = new System.Windows.Forms.CheckBox();
            this.ButtonPatchHelp = new System.Windows.Forms.Button();
            this.LabelSnd2MidSetMIDI = new System.Windows.Forms.Label();
            this.TextBoxSnd2MidInst = new System.Windows.Forms.TextBox();
            this.CheckBoxSnd2MidDisable = new System.Windows.Forms.CheckBox();
            this.ButtonSnd2MidConvert = new System.Windows.Forms.Button();
            this.TabPageMIDI2SND = new System.Windows.Forms.TabPage();
            this.GroupBoxMid2SndParams = new System.Windows.Forms.GroupBox();
            this.CheckBoxlMid2SndXtra = new System.Windows.Forms.CheckBox();
            this.CheckBoxMid2SndRmRef = new System.Windows.Forms.CheckBox();
            this.TextBoxMid2SndInst = new System.Windows.Forms.TextBox();
            this.MenuDeviceList = new System.Windows.Forms.MenuStrip();
            this.MenuDevices = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeviceMT32 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeviceYamaha = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeviceAdLib = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeviceCasio = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeviceTandy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDevicePCSpeaker = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeviceUnknown = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeviceNewGM = new System.Windows.Forms.ToolStripMenuItem();
            this.LabelMid2SndSetMIDI = new System.Windows.Forms.Label();
            this.ButtonMid2SndHelp = new System.Windows.Forms.Button();
            this.CheckBoxMidiToSoundName = new System.Windows.Forms.CheckBox();
            this.PanelMIDIControls = new System.Windows.Forms.Panel();
            this.ButtonMIDIMute = new System.Windows.Forms.Button();
            this.ButtonMIDIBack = new System.Windows.Forms.Button();
            this.ButtonMIDIPause = new System.Windows.Forms.Button();
            this.ButtonMIDIPlay = new System.Windows.Forms.Button();
            this.LabelMIDIVolume = new System.Windows.Forms.Label();
            this.ButtonMIDIStop = new System.Windows.Forms.Button();
            this.ButtonMIDINext = new System.Windows.Forms.Button();
            this.MIDIVolume = new System.Windows.Forms.HScrollBar();
            this.ButtonMIDIListRemove = new System.Windows.Forms.Button();
            this.ButtonAddMIDIFolder = new System.Windows.Forms.Button();
            this.ButtonAddMIDIFiles = new System.Windows.Forms.Button();
            this.ButtonMIDIListClear = new System.Windows.Forms.Button();
            this.ButtonMid2SndConvert = new System.Windows.Forms.Button();
            this.TabPageSndPrf = new System.Windows.Forms.TabPage();
            this.CheckBoxKeepPrf = new System.Windows.Forms.CheckBox();
            this.LabelSnPrf = new System.Windows.Forms.Label();
            this.ButtonSndPrf = new System.Windows.Forms.Button();
            this.TextBoxSOUND = new System.Windows.Forms.TextBox();
            this.ToolbarSndPrf = new System.Windows.Forms.ToolStrip();
            this.ToolbarSndPrfOpen = new System.Windows.Forms.ToolStripButton();
            this.ToolbarSndPrfSave = new System.Windows.Forms.ToolStripButton();
            this.ToolbarSndPrfPrint = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolbarSndPrfCut = new System.Windows.Forms.ToolStripButton();
            this.ToolbarSndPrfCopy = new System.Windows.Forms.ToolStripButton();
            this.ToolbarSndPrfPaste = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolbarSndPrfUndo = new System.Windows.Forms.ToolStripButton();
            this.ToolbarSndPrfRedo = new System.Windows.Forms.ToolStripButton();
            this.ToolbarSndPrfSelectAll = new System.Windows.Forms.ToolStripButton();
            this.ToolbarSndPrfDelete = new System.Windows.Forms.ToolStripButton();
            this.ToolbarSndPrfClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolbarSndPrfHelp = new System.Windows.Forms.ToolStripButton();
            this.ButtonOpenSOUNDFile = new System.Windows.Forms.Button();
            this.TextBoxSndPrf = new System.Windows.Forms.TextBox();
            this.TabSCIWiki = new System.Windows.Forms.TabPage();
            this.WebBrowser = new System.Windows.Forms.WebBrowser();
            this.TabScratch = new System.Windows.Forms.TabPage();
            this.CheckBoxKeepNotes = new System.Windows.Forms.CheckBox();
            this.TextBoxScratch = new System.Windows.Forms.TextBox();
            this.ToolBarScratch = new System.Windows.Forms.ToolStrip();
            this.ToolbarScratchOpen = new System.Windows.Forms.ToolStripButton();
            this.ToolbarScratchSave = new System.Windows.Forms.ToolStripButton();
            this.ToolbarScratchPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ToolbarScratchCut = new System.Windows.Forms.ToolStripButton();
            this.ToolbarScratchCopy = new System.Windows.Forms.ToolStripButton();
            this.ToolbarScratchPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolbarScratchUnDo = new System.Windows.Forms.ToolStripButton();
            this.ToolbarScratchReDo = new System.Windows.Forms.ToolStripButton();
            this.ToolbarScratchSelectAll = new System.Windows.Forms.ToolStripButton();
            this.ToolbarScratchDelete = new System.Windows.Forms.ToolStripButton();
            this.ToolbarScratchClear = new System.Windows.Forms.ToolStripButton();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.OpenFileDlgWav = new System.Windows.Forms.OpenFileDialog();
            this.OpenFileDlgEXE = new System.Windows.Forms.OpenFileDialog();
            this.CntxtMenuScratch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CntxtMenuScratchUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuScratchRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.CntxtMenuScratchCut = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuScratchCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuScratchPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuScratchDel = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.CntxtMenuScratchSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpProvider = new System.Windows.Forms.HelpProvider();
            this.OpenFileDlgBnk = new System.Windows.Forms.OpenFileDialog();
            this.OpenFileDlgSound = new System.Windows.Forms.OpenFileDialog();
            this.OpenFileDlgPat = new System.Windows.Forms.OpenFileDialog();
            this.CntxtMenuLaunchbar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CustomizeLaunchbarItems = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenFileDlgInf = new System.Windows.Forms.OpenFileDialog();
            this.OpenFileDlgSyx = new System.Windows.Forms.OpenFileDialog();
            this.OpenFileDlgMIDI = new System.Windows.Forms.OpenFileDialog();
            this.OpenFileDlgTXT = new System.Windows.Forms.OpenFileDialog();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.PrintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.PrintDocument = new System.Drawing.Printing.PrintDocument();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.PrintDialog = new System.Windows.Forms.PrintDialog();
            this.SaveFileDlgTXT = new System.Windows.Forms.SaveFileDialog();
            this.CntxtMenuAddWav = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CntxtMenuWAVListPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuWAVListStop = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuWAVListEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuWAVListRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuWAVListClear = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuWAVListProp = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuBnk2Pat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CntxtMenuBNKListEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuBNKListRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuBNKListClear = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuBNKListProp = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuPat2Bnk = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CntxtMenuPATCHListEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuPATCHListRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuPATCHListClear = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuPATCHListProp = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSndPrf = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CntxtMenuSndPrfUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSndPrfRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.CntxtMenuSndPrfCut = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSndPrfCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSndPrfPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSndPrfDel = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.CntxtMenuSndPrfSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSndPrfClear = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSndPrfIn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CntxtMenuSndPrfInUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSndPrfInRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.CntxtMenuSndPrfInCut = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSndPrfInCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSndPrfInPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSndPrfInDel = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.CntxtMenuSndPrfInSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSndPrfInClear = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuMid2Snd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CntxtMenuMIDIListPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuMIDIListStop = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuMIDIListEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuMIDIListRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuMIDIListClear = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuMIDIListProp = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSnd2Mid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CntxtMenuSOUNDListEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSOUNDListProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSOUNDListRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSOUNDListClear = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSOUNDListProp = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuExWAV = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CntxtMenuSOUNDXListEditSB = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSOUNDXListProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSOUNDXListRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSOUNDXListClear = new System.Windows.Forms.ToolStripMenuItem();
            this.CntxtMenuSOUNDXListProp = new System.Windows.Forms.ToolStripMenuItem();
            this.Launchbar = new System.Windows.Forms.ToolStrip();
            this.MIDIList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.MenuBar.SuspendLayout();
            this.MainToolbar.SuspendLayout();
            this.StatusBar.SuspendLayout();
            this.TabControlConversion.SuspendLayout();
            this.TabPageAddWav.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.TabExtractWAV.SuspendLayout();
            this.TabPageBnk2Pat.SuspendLayout();
            this.TabPagePat2Bnk.SuspendLayout();
            this.TabPageSND2MIDI.SuspendLayout();
            this.GroupBoxSnd2MidParam.SuspendLayout();
            this.TabPageMIDI2SND.SuspendLayout();
            this.GroupBoxMid2SndParams.SuspendLayout();
            this.MenuDeviceList.SuspendLayout();
            this.PanelMIDIControls.SuspendLayout();
            this.TabPageSndPrf.SuspendLayout();
            this.ToolbarSndPrf.SuspendLayout();
            this.TabSCIWiki.SuspendLayout();
            this.TabScratch.SuspendLayout();
            this.ToolBarScratch.SuspendLayout();
            this.CntxtMenuScratch.SuspendLayout();
            this.CntxtMenuLaunchbar.SuspendLayout();
            this.CntxtMenuAddWav.SuspendLayout();
            this.CntxtMenuBnk2Pat.SuspendLayout();
            this.CntxtMenuPat2Bnk.SuspendLayout();
            this.CntxtMenuSndPrf.SuspendLayout();
            this.CntxtMenuSndPrfIn.SuspendLayout();
            this.CntxtMenuMid2Snd.SuspendLayout();
            this.CntxtMenuSnd2Mid.SuspendLayout();
            this.CntxtMenuExWAV.SuspendLayout();
            this.Launchbar.SuspendLayout();
            this.SuspendLayout();
            //
            // MenuBar
            //
            this.MenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuFile,
                this.MenuEdit,
                this.MenuView,
                this.MenuTools,
                this.MenuHelp});
            this.MenuBar.Location = new System.Drawing.Point(0, 0);
            this.MenuBar.Name = "MenuBar";
            this.MenuBar.Size = new System.Drawing.Size(800, 24);
            this.MenuBar.TabIndex = 0;
            this.MenuBar.Text = "Menu Bar";
            //
            // MenuFile
            //
            this.MenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuFileNewProject,
                this.MenuFileOpenProject,
                this.ToolStripSeparator15,
                this.MenuFileExit});
            this.MenuFile.Name = "MenuFile";
            this.MenuFile.Size = new System.Drawing.Size(45, 20);
            this.MenuFile.Text = "&File";
            //
            // MenuFileNewProject
            //
            this.MenuFileNewProject.Name = "MenuFileNewProject";
            this.MenuFileNewProject.Size = new System.Drawing.Size(180, 22);
            this.MenuFileNewProject.Text = "New Project";
            this.MenuFileNewProject.Click += new System.EventHandler(this.MenuFileNewProject_Click);
            //
            // MenuFileOpenProject
            //
            this.MenuFileOpenProject.Name = "MenuFileOpenProject";
            this.MenuFileOpenProject.Size = new System.Drawing.Size(180, 22);
            this.MenuFileOpenProject.Text = "Open Project";
            this.MenuFileOpenProject.Click += new System.EventHandler(this.MenuFileOpenProject_Click);
            //
            // ToolStripSeparator15
            //
            this.ToolStripSeparator15.Name = "ToolStripSeparator15";
            this.ToolStripSeparator15.Size = new System.Drawing.Size(177, 6);
            //
            // MenuFileExit
            //
            this.MenuFileExit.Name = "MenuFileExit";
            this.MenuFileExit.Size = new System.Drawing.Size(180, 22);
            this.MenuFileExit.Text = "Exit";
            this.MenuFileExit.Click += new System.EventHandler(this.MenuFileExit_Click);
            //
            // MenuEdit
            //
            this.MenuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuEditUndo,
                this.MenuEditRedo,
                this.MenuEditCut,
                this.MenuEditCopy,
                this.MenuEditPaste,
                this.MenuEditDelete,
                this.MenuEditSelectAll});
            this.MenuEdit.Name = "MenuEdit";
            this.MenuEdit.Size = new System.Drawing.Size(45, 20);
            this.MenuEdit.Text = "&Edit";
            //
            // MenuEditUndo
            //
            this.MenuEditUndo.Name = "MenuEditUndo";
            this.MenuEditUndo.Size = new System.Drawing.Size(180, 22);
            this.MenuEditUndo.Text = "Undo";
            this.MenuEditUndo.Click += new System.EventHandler(this.MenuEditUndo_Click);
            //
            // MenuEditRedo
            //
            this.MenuEditRedo.Name = "MenuEditRedo";
            this.MenuEditRedo.Size = new System.Drawing.Size(180, 22);
            this.MenuEditRedo.Text = "Redo";
            this.MenuEditRedo.Click += new System.EventHandler(this.MenuEditRedo_Click);
            //
            // MenuEditCut
            //
            this.MenuEditCut.Name = "MenuEditCut";
            this.MenuEditCut.Size = new System.Drawing.Size(180, 22);
            this.MenuEditCut.Text = "Cut";
            this.MenuEditCut.Click += new System.EventHandler(this.MenuEditCut_Click);
            //
            // MenuEditCopy
            //
            this.MenuEditCopy.Name = "MenuEditCopy";
            this.MenuEditCopy.Size = new System.Drawing.Size(180, 22);
            this.MenuEditCopy.Text = "Copy";
            this.MenuEditCopy.Click += new System.EventHandler(this.MenuEditCopy_Click);
            //
            // MenuEditPaste
            //
            this.MenuEditPaste.Name = "MenuEditPaste";
            this.MenuEditPaste.Size = new System.Drawing.Size(180, 22);
            this.MenuEditPaste.Text = "Paste";
            this.MenuEditPaste.Click += new System.EventHandler(this.MenuEditPaste_Click);
            //
            // MenuEditDelete
            //
            this.MenuEditDelete.Name = "MenuEditDelete";
            this.MenuEditDelete.Size = new System.Drawing.Size(180, 22);
            this.MenuEditDelete.Text = "Delete";
            this.MenuEditDelete.Click += new System.EventHandler(this.MenuEditDelete_Click);
            //
            // MenuEditSelectAll
            //
            this.MenuEditSelectAll.Name = "MenuEditSelectAll";
            this.MenuEditSelectAll.Size = new System.Drawing.Size(180, 22);
            this.MenuEditSelectAll.Text = "Select All";
            this.MenuEditSelectAll.Click += new System.EventHandler(this.MenuEditSelectAll_Click);
            //
            // MenuView
            //
            this.MenuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuViewProjectFolder,
                this.MenuViewCaptures,
                this.MenuViewLibrary});
            this.MenuView.Name = "MenuView";
            this.MenuView.Size = new System.Drawing.Size(45, 20);
            this.MenuView.Text = "&View";
            //
            // MenuViewProjectFolder
            //
            this.MenuViewProjectFolder.Name = "MenuViewProjectFolder";
            this.MenuViewProjectFolder.Size = new System.Drawing.Size(180, 22);
            this.MenuViewProjectFolder.Text = "Project Folder";
            this.MenuViewProjectFolder.Click += new System.EventHandler(this.MenuViewProjectFolder_Click);
            //
            // MenuViewCaptures
            //
            this.MenuViewCaptures.Name = "MenuViewCaptures";
            this.MenuViewCaptures.Size = new System.Drawing.Size(180, 22);
            this.MenuViewCaptures.Text = "Captures";
            this.MenuViewCaptures.Click += new System.EventHandler(this.MenuViewCaptures_Click);
            //
            // MenuViewLibrary
            //
            this.MenuViewLibrary.Name = "MenuViewLibrary";
            this.MenuViewLibrary.Size = new System.Drawing.Size(180, 22);
            this.MenuViewLibrary.Text = "Library";
            this.MenuViewLibrary.Click += new System.EventHandler(this.MenuViewLibrary_Click);
            //
            // MenuTools
            //
            this.MenuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuToolsSyx2Pat,
                this.MenuToolsInsMaker,
                this.MenuToolsSBANK,
                this.ToolStripSeparator3,
                this.MenuToolsMIDIPorts,
                this.MenuToolInstallMuntDrv,
                this.MenuToolMunt,
                this.MenuToolMT2SYX,
                this.MenuToolJSynthLib,
                this.MenuToolDrTs,
                this.ToolStripSeparator7,
                this.MenuToolsOptions});
            this.MenuTools.Name = "MenuTools";
            this.MenuTools.Size = new System.Drawing.Size(52, 20);
            this.MenuTools.Text = "&Tools";
            //
            // MenuToolsSyx2Pat
            //
            this.MenuToolsSyx2Pat.Name = "MenuToolsSyx2Pat";
            this.MenuToolsSyx2Pat.Size = new System.Drawing.Size(180, 22);
            this.MenuToolsSyx2Pat.Text = "Syx2Pat";
            //
            // MenuToolsInsMaker
            //
            this.MenuToolsInsMaker.Name = "MenuToolsInsMaker";
            this.MenuToolsInsMaker.Size = new System.Drawing.Size(180, 22);
            this.MenuToolsInsMaker.Text = "INS Maker";
            //
            // MenuToolsSBANK
            //
            this.MenuToolsSBANK.Name = "MenuToolsSBANK";
            this.MenuToolsSBANK.Size = new System.Drawing.Size(180, 22);
            this.MenuToolsSBANK.Text = "SBANK";
            this.MenuToolsSBANK.Click += new System.EventHandler(this.MenuToolsSBANK_Click);
            //
            // ToolStripSeparator3
            //
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            //
            // MenuToolsMIDIPorts
            //
            this.MenuToolsMIDIPorts.Name = "MenuToolsMIDIPorts";
            this.MenuToolsMIDIPorts.Size = new System.Drawing.Size(180, 22);
            this.MenuToolsMIDIPorts.Text = "MIDI Ports";
            //
            // MenuToolInstallMuntDrv
            //
            this.MenuToolInstallMuntDrv.Name = "MenuToolInstallMuntDrv";
            this.MenuToolInstallMuntDrv.Size = new System.Drawing.Size(180, 22);
            this.MenuToolInstallMuntDrv.Text = "Install Munt Driver";
            //
            // MenuToolMunt
            //
            this.MenuToolMunt.Name = "MenuToolMunt";
            this.MenuToolMunt.Size = new System.Drawing.Size(180, 22);
            this.MenuToolMunt.Text = "Munt";
            //
            // MenuToolMT2SYX
            //
            this.MenuToolMT2SYX.Name = "MenuToolMT2SYX";
            this.MenuToolMT2SYX.Size = new System.Drawing.Size(180, 22);
            this.MenuToolMT2SYX.Text = "MT2SYX";
            //
            // MenuToolJSynthLib
            //
            this.MenuToolJSynthLib.Name = "MenuToolJSynthLib";
            this.MenuToolJSynthLib.Size = new System.Drawing.Size(180, 22);
            this.MenuToolJSynthLib.Text = "JSynthLib";
            //
            // MenuToolDrTs
            //
            this.MenuToolDrTs.Name = "MenuToolDrTs";
            this.MenuToolDrTs.Size = new System.Drawing.Size(180, 22);
            this.MenuToolDrTs.Text = "Dr T's";
            //
            // ToolStripSeparator7
            //
            this.ToolStripSeparator7.Name = "ToolStripSeparator7";
            this.ToolStripSeparator7.Size = new System.Drawing.Size(177, 6);
            //
            // MenuToolsOptions
            //
            this.MenuToolsOptions.Name = "MenuToolsOptions";
            this.MenuToolsOptions.Size = new System.Drawing.Size(180, 22);
            this.MenuToolsOptions.Text = "Options";
            this.MenuToolsOptions.Click += new System.EventHandler(this.MenuToolsOptions_Click);
            //
            // MenuHelp
            //
            this.MenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuHelpViewHelp,
                this.MenuHelpAbout});
            this.MenuHelp.Name = "MenuHelp";
            this.MenuHelp.Size = new System.Drawing.Size(45, 20);
            this.MenuHelp.Text = "&Help";
            //
            // MenuHelpViewHelp
            //
            this.MenuHelpViewHelp.Name = "MenuHelpViewHelp";
            this.MenuHelpViewHelp.Size = new System.Drawing.Size(180, 22);
            this.MenuHelpViewHelp.Text = "View Help";
            this.MenuHelpViewHelp.Click += new System.EventHandler(this.MenuHelpViewHelp_Click);
            //
            // MenuHelpAbout
            //
            this.MenuHelpAbout.Name = "MenuHelpAbout";
            this.MenuHelpAbout.Size = new System.Drawing.Size(180, 22);
            this.MenuHelpAbout.Text = "About";
            //
            // MainToolbar
            //
            this.MainToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ToolbarBtnNewProj,
                this.ToolbarBtnOpenProj,
                this.ToolStripSeparator8,
                this.ToolbarBtnProjFoldr,
                this.ToolbarBtnCapFoldr,
                this.ToolbarBtnLibrary,
                this.ToolbarBtnSV,
                this.ToolStripSeparator6,
                this.ToolbarBtnSndBox,
                this.ToolbarBtnMIDIEditor,
                this.ToolbarBtnWAVEditor,
                this.toolStripSeparator5,
                this.ToolbarBtnHelp});
            this.MainToolbar.Location = new System.Drawing.Point(0, 24);
            this.MainToolbar.Name = "MainToolbar";
            this.MainToolbar.Size = new System.Drawing.Size(800, 25);
            this.MainToolbar.TabIndex = 3;
            this.MainToolbar.Text = "Main Toolbar";
            //
            // ToolbarBtnNewProj
            //
            this.ToolbarBtnNewProj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarBtnNewProj.Name = "ToolbarBtnNewProj";
            this.ToolbarBtnNewProj.Size = new System.Drawing.Size(76, 22);
            this.ToolbarBtnNewProj.Text = "New Project";
            this.ToolbarBtnNewProj.Click += new System.EventHandler(this.MenuFileNewProject_Click);
            //
            // ToolbarBtnOpenProj
            //
            this.ToolbarBtnOpenProj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarBtnOpenProj.Name = "ToolbarBtnOpenProj";
            this.ToolbarBtnOpenProj.Size = new System.Drawing.Size(82, 22);
            this.ToolbarBtnOpenProj.Text = "Open Project";
            this.ToolbarBtnOpenProj.Click += new System.EventHandler(this.MenuFileOpenProject_Click);
            //
            // ToolStripSeparator8
            //
            this.ToolStripSeparator8.Name = "ToolStripSeparator8";
            this.ToolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            //
            // ToolbarBtnProjFoldr
            //
            this.ToolbarBtnProjFoldr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarBtnProjFoldr.Name = "ToolbarBtnProjFoldr";
            this.ToolbarBtnProjFoldr.Size = new System.Drawing.Size(94, 22);
            this.ToolbarBtnProjFoldr.Text = "Project Folder";
            this.ToolbarBtnProjFoldr.Click += new System.EventHandler(this.MenuViewProjectFolder_Click);
            //
            // ToolbarBtnCapFoldr
            //
            this.ToolbarBtnCapFoldr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarBtnCapFoldr.Name = "ToolbarBtnCapFoldr";
            this.ToolbarBtnCapFoldr.Size = new System.Drawing.Size(100, 22);
            this.ToolbarBtnCapFoldr.Text = "Captures Folder";
            this.ToolbarBtnCapFoldr.Click += new System.EventHandler(this.MenuViewCaptures_Click);
            //
            // ToolbarBtnLibrary
            //
            this.ToolbarBtnLibrary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarBtnLibrary.Name = "ToolbarBtnLibrary";
            this.ToolbarBtnLibrary.Size = new System.Drawing.Size(52, 22);
            this.ToolbarBtnLibrary.Text = "Library";
            this.ToolbarBtnLibrary.Click += new System.EventHandler(this.MenuViewLibrary_Click);
            //
            // ToolbarBtnSV
            //
            this.ToolbarBtnSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarBtnSV.Name = "ToolbarBtnSV";
            this.ToolbarBtnSV.Size = new System.Drawing.Size(22, 22);
            this.ToolbarBtnSV.Text = "SV";
            //
            // ToolStripSeparator6
            //
            this.ToolStripSeparator6.Name = "ToolStripSeparator6";
            this.ToolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            //
            // ToolbarBtnSndBox
            //
            this.ToolbarBtnSndBox.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarBtnSndBox.Name = "ToolbarBtnSndBox";
            this.ToolbarBtnSndBox.Size = new System.Drawing.Size(46, 22);
            this.ToolbarBtnSndBox.Text = "SndBox";
            //
            // ToolbarBtnMIDIEditor
            //
            this.ToolbarBtnMIDIEditor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.ToolbarBtnMIDIEditor.Name = "ToolbarBtnMIDIEditor";
            this.ToolbarBtnMIDIEditor.Size = new System.Drawing.Size(76, 22);
            this.ToolbarBtnMIDIEditor.Text = "MIDI Editor";
            this.ToolbarBtnMIDIEditor.Click += new System.EventHandler(this.ToolbarBtnMIDIEditor_Click);
            //
            // ToolbarBtnWAVEditor
            //
            this.ToolbarBtnWAVEditor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.ToolbarBtnWAVEditor.Name = "ToolbarBtnWAVEditor";
            this.ToolbarBtnWAVEditor.Size = new System.Drawing.Size(70, 22);
            this.ToolbarBtnWAVEditor.Text = "WAV Editor";
            this.ToolbarBtnWAVEditor.Click += new System.EventHandler(this.ToolbarBtnWAVEditor_Click);
            //
            // toolStripSeparator5
            //
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            //
            // ToolbarBtnHelp
            //
            this.ToolbarBtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarBtnHelp.Name = "ToolbarBtnHelp";
            this.ToolbarBtnHelp.Size = new System.Drawing.Size(34, 22);
            this.ToolbarBtnHelp.Text = "Help";
            this.ToolbarBtnHelp.Click += new System.EventHandler(this.MenuHelpViewHelp_Click);
            //
            // StatusBar
            //
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.StatusMessage});
            this.StatusBar.Location = new System.Drawing.Point(0, 578);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(800, 22);
            this.StatusBar.TabIndex = 1;
            this.StatusBar.Text = "Status Bar";
            //
            // StatusMessage
            //
            this.StatusMessage.Name = "StatusMessage";
            this.StatusMessage.Size = new System.Drawing.Size(785, 17);
            this.StatusMessage.Spring = true;
            this.StatusMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusMessage.Text = "Ready";
            //
            // TabControlConversion
            //
            this.TabControlConversion.Controls.Add(this.TabPageAddWav);
            this.TabControlConversion.Controls.Add(this.TabExtractWAV);
            this.TabControlConversion.Controls.Add(this.TabPageBnk2Pat);
            this.TabControlConversion.Controls.Add(this.TabPagePat2Bnk);
            this.TabControlConversion.Controls.Add(this.TabPageSND2MIDI);
            this.TabControlConversion.Controls.Add(this.TabPageMIDI2SND);
            this.TabControlConversion.Controls.Add(this.TabPageSndPrf);
            this.TabControlConversion.Controls.Add(this.TabSCIWiki);
            this.TabControlConversion.Controls.Add(this.TabScratch);
            this.TabControlConversion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlConversion.Location = new System.Drawing.Point(0, 74);
            this.TabControlConversion.Name = "TabControlConversion";
            this.TabControlConversion.SelectedIndex = 0;
            this.TabControlConversion.Size = new System.Drawing.Size(800, 504);
            this.TabControlConversion.TabIndex = 0;
            this.TabControlConversion.SelectedIndexChanged += new System.EventHandler(this.TabControlConversion_SelectedIndexChanged);
            this.TabControlConversion.Selected += new System.Windows.Forms.TabControlEventHandler(this.TabControlConversion_Selected);
            this.TabControlConversion.Deselected += new System.Windows.Forms.TabControlEventHandler(this.TabControlConversion_Deselected);
            //
            // TabPageAddWav
            //
            this.TabPageAddWav.Controls.Add(this.WavList);
            this.TabPageAddWav.Controls.Add(this.Panel1);
            this.TabPageAddWav.Controls.Add(this.CheckBoxAddWAVName);
            this.TabPageAddWav.Controls.Add(this.CheckBoxDelTempFiles);
            this.TabPageAddWav.Controls.Add(this.ButtonAddWavFiles);
            this.TabPageAddWav.Controls.Add(this.ButtonAddWavFolder);
            this.TabPageAddWav.Controls.Add(this.ButtonWavListRemove);
            this.TabPageAddWav.Controls.Add(this.ButtonWavListClear);
            this.TabPageAddWav.Controls.Add(this.ButtonColumns);
            this.TabPageAddWav.Controls.Add(this.ButtonAppendWav);
            this.TabPageAddWav.Controls.Add(this.ButtonAppendSingleSND);
            this.TabPageAddWav.Controls.Add(this.Button1);
            this.TabPageAddWav.Controls.Add(this.ButtonAddWAVHelp);
            this.TabPageAddWav.Location = new System.Drawing.Point(4, 22);
            this.TabPageAddWav.Name = "TabPageAddWav";
            this.TabPageAddWav.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageAddWav.Size = new System.Drawing.Size(792, 478);
            this.TabPageAddWav.TabIndex = 0;
            this.TabPageAddWav.Text = "Add WAV";
            this.TabPageAddWav.UseVisualStyleBackColor = true;
            this.TabPageAddWav.Click += new System.EventHandler(this.TabPageAddWav_Click);
            //
            // ButtonAppendSingleSND
            //
            this.ButtonAppendSingleSND.Location = new System.Drawing.Point(636, 209);
            this.ButtonAppendSingleSND.Name = "ButtonAppendSingleSND";
            this.ButtonAppendSingleSND.Size = new System.Drawing.Size(148, 23);
            this.ButtonAppendSingleSND.TabIndex = 10;
            this.ButtonAppendSingleSND.Text = "Append Single SND";
            this.ButtonAppendSingleSND.UseVisualStyleBackColor = true;
            this.ButtonAppendSingleSND.Click += new System.EventHandler(this.ButtonAppendSingleSND_Click);
            //
            // ButtonColumns
            //
            this.ButtonColumns.Location = new System.Drawing.Point(636, 122);
            this.ButtonColumns.Name = "ButtonColumns";
            this.ButtonColumns.Size = new System.Drawing.Size(148, 23);
            this.ButtonColumns.TabIndex = 8;
            this.ButtonColumns.Text = "Columns";
            this.ButtonColumns.UseVisualStyleBackColor = true;
            //
            // ButtonAppendWav
            //
            this.ButtonAppendWav.Enabled = false;
            this.ButtonAppendWav.Location = new System.Drawing.Point(636, 180);
            this.ButtonAppendWav.Name = "ButtonAppendWav";
            this.ButtonAppendWav.Size = new System.Drawing.Size(148, 23);
            this.ButtonAppendWav.TabIndex = 9;
            this.ButtonAppendWav.Text = "Append WAV";
            this.ButtonAppendWav.UseVisualStyleBackColor = true;
            this.ButtonAppendWav.Click += new System.EventHandler(this.ButtonAppendWav_Click);
            //
            // CheckBoxDelTempFiles
            //
            this.CheckBoxDelTempFiles.AutoSize = true;
            this.CheckBoxDelTempFiles.Location = new System.Drawing.Point(180, 444);
            this.CheckBoxDelTempFiles.Name = "CheckBoxDelTempFiles";
            this.CheckBoxDelTempFiles.Size = new System.Drawing.Size(160, 17);
            this.CheckBoxDelTempFiles.TabIndex = 3;
            this.CheckBoxDelTempFiles.Text = "Delete Temp Files";
            this.CheckBoxDelTempFiles.UseVisualStyleBackColor = true;
            this.CheckBoxDelTempFiles.CheckedChanged += new System.EventHandler(this.CheckBoxDelTempFiles_CheckedChanged);
            //
            // ButtonAddWAVHelp
            //
            this.ButtonAddWAVHelp.Location = new System.Drawing.Point(636, 440);
            this.ButtonAddWAVHelp.Name = "ButtonAddWAVHelp";
            this.ButtonAddWAVHelp.Size = new System.Drawing.Size(148, 23);
            this.ButtonAddWAVHelp.TabIndex = 12;
            this.ButtonAddWAVHelp.Text = "Help";
            this.ButtonAddWAVHelp.UseVisualStyleBackColor = true;
            this.ButtonAddWAVHelp.Click += new System.EventHandler(this.ButtonAddWAVHelp_Click);
            //
            // Panel1
            //
            this.Panel1.Controls.Add(this.ButtonWAVBack);
            this.Panel1.Controls.Add(this.ButtonWAVPlay);
            this.Panel1.Controls.Add(this.ButtonWAVPause);
            this.Panel1.Controls.Add(this.ButtonWAVStop);
            this.Panel1.Controls.Add(this.ButtonWAVNext);
            this.Panel1.Controls.Add(this.ButtonWAVMute);
            this.Panel1.Controls.Add(this.WAVVolume);
            this.Panel1.Controls.Add(this.LabelWAVVolume);
            this.Panel1.Location = new System.Drawing.Point(6, 372);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(620, 62);
            this.Panel1.TabIndex = 1;
            //
            // LabelWAVVolume
            //
            this.LabelWAVVolume.AutoSize = true;
            this.LabelWAVVolume.Location = new System.Drawing.Point(405, 34);
            this.LabelWAVVolume.Name = "LabelWAVVolume";
            this.LabelWAVVolume.Size = new System.Drawing.Size(60, 13);
            this.LabelWAVVolume.TabIndex = 7;
            this.LabelWAVVolume.Text = "Volume";
            //
            // ButtonWAVBack
            //
            this.ButtonWAVBack.Enabled = false;
            this.ButtonWAVBack.Location = new System.Drawing.Point(3, 3);
            this.ButtonWAVBack.Name = "ButtonWAVBack";
            this.ButtonWAVBack.Size = new System.Drawing.Size(60, 23);
            this.ButtonWAVBack.TabIndex = 0;
            this.ButtonWAVBack.Text = "Back";
            this.ButtonWAVBack.UseVisualStyleBackColor = true;
            this.ButtonWAVBack.Click += new System.EventHandler(this.ButtonWAVBack_Click);
            //
            // ButtonWAVMute
            //
            this.ButtonWAVMute.Enabled = false;
            this.ButtonWAVMute.Location = new System.Drawing.Point(333, 3);
            this.ButtonWAVMute.Name = "ButtonWAVMute";
            this.ButtonWAVMute.Size = new System.Drawing.Size(60, 23);
            this.ButtonWAVMute.TabIndex = 5;
            this.ButtonWAVMute.Text = "Mute";
            this.ButtonWAVMute.UseVisualStyleBackColor = true;
            this.ButtonWAVMute.Click += new System.EventHandler(this.ButtonWAVMute_Click);
            //
            // WAVVolume
            //
            this.WAVVolume.LargeChange = 1;
            this.WAVVolume.Location = new System.Drawing.Point(405, 6);
            this.WAVVolume.Maximum = 1000;
            this.WAVVolume.Minimum = 0;
            this.WAVVolume.Name = "WAVVolume";
            this.WAVVolume.Size = new System.Drawing.Size(200, 17);
            this.WAVVolume.TabIndex = 6;
            this.WAVVolume.Value = 1000;
            this.WAVVolume.Scroll += new System.Windows.Forms.ScrollEventHandler(this.WAVVolume_Scroll);
            //
            // ButtonWAVPause
            //
            this.ButtonWAVPause.Enabled = false;
            this.ButtonWAVPause.Location = new System.Drawing.Point(135, 3);
            this.ButtonWAVPause.Name = "ButtonWAVPause";
            this.ButtonWAVPause.Size = new System.Drawing.Size(60, 23);
            this.ButtonWAVPause.TabIndex = 2;
            this.ButtonWAVPause.Text = "Pause";
            this.ButtonWAVPause.UseVisualStyleBackColor = true;
            this.ButtonWAVPause.Click += new System.EventHandler(this.ButtonWAVPause_Click);
            //
            // ButtonWAVPlay
            //
            this.ButtonWAVPlay.Enabled = false;
            this.ButtonWAVPlay.Location = new System.Drawing.Point(69, 3);
            this.ButtonWAVPlay.Name = "ButtonWAVPlay";
            this.ButtonWAVPlay.Size = new System.Drawing.Size(60, 23);
            this.ButtonWAVPlay.TabIndex = 1;
            this.ButtonWAVPlay.Text = "Play";
            this.ButtonWAVPlay.UseVisualStyleBackColor = true;
            this.ButtonWAVPlay.Click += new System.EventHandler(this.ButtonWAVPlay_Click);
            //
            // ButtonWAVStop
            //
            this.ButtonWAVStop.Enabled = false;
            this.ButtonWAVStop.Location = new System.Drawing.Point(201, 3);
            this.ButtonWAVStop.Name = "ButtonWAVStop";
            this.ButtonWAVStop.Size = new System.Drawing.Size(60, 23);
            this.ButtonWAVStop.TabIndex = 3;
            this.ButtonWAVStop.Text = "Stop";
            this.ButtonWAVStop.UseVisualStyleBackColor = true;
            this.ButtonWAVStop.Click += new System.EventHandler(this.ButtonWAVStop_Click);
            //
            // ButtonWAVNext
            //
            this.ButtonWAVNext.Enabled = false;
            this.ButtonWAVNext.Location = new System.Drawing.Point(267, 3);
            this.ButtonWAVNext.Name = "ButtonWAVNext";
            this.ButtonWAVNext.Size = new System.Drawing.Size(60, 23);
            this.ButtonWAVNext.TabIndex = 4;
            this.ButtonWAVNext.Text = "Next";
            this.ButtonWAVNext.UseVisualStyleBackColor = true;
            this.ButtonWAVNext.Click += new System.EventHandler(this.ButtonWAVNext_Click);
            //
            // CheckBoxAddWAVName
            //
            this.CheckBoxAddWAVName.AutoSize = true;
            this.CheckBoxAddWAVName.Location = new System.Drawing.Point(6, 444);
            this.CheckBoxAddWAVName.Name = "CheckBoxAddWAVName";
            this.CheckBoxAddWAVName.Size = new System.Drawing.Size(160, 17);
            this.CheckBoxAddWAVName.TabIndex = 2;
            this.CheckBoxAddWAVName.Text = "Add WAV Name";
            this.CheckBoxAddWAVName.UseVisualStyleBackColor = true;
            this.CheckBoxAddWAVName.CheckedChanged += new System.EventHandler(this.CheckBoxAddWAVName_CheckedChanged);
            //
            // ButtonWavListClear
            //
            this.ButtonWavListClear.Enabled = false;
            this.ButtonWavListClear.Location = new System.Drawing.Point(636, 93);
            this.ButtonWavListClear.Name = "ButtonWavListClear";
            this.ButtonWavListClear.Size = new System.Drawing.Size(148, 23);
            this.ButtonWavListClear.TabIndex = 7;
            this.ButtonWavListClear.Text = "Clear";
            this.ButtonWavListClear.UseVisualStyleBackColor = true;
            this.ButtonWavListClear.Click += new System.EventHandler(this.ButtonWavListClear_Click);
            //
            // ButtonWavListRemove
            //
            this.ButtonWavListRemove.Enabled = false;
            this.ButtonWavListRemove.Location = new System.Drawing.Point(636, 64);
            this.ButtonWavListRemove.Name = "ButtonWavListRemove";
            this.ButtonWavListRemove.Size = new System.Drawing.Size(148, 23);
            this.ButtonWavListRemove.TabIndex = 6;
            this.ButtonWavListRemove.Text = "Remove";
            this.ButtonWavListRemove.UseVisualStyleBackColor = true;
            this.ButtonWavListRemove.Click += new System.EventHandler(this.ButtonWavListRemove_Click);
            //
            // WavList
            //
            this.WavList.AllowDrop = true;
            this.WavList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.ColumnHeaderName,
                this.ColumnHdrEncoding,
                this.ColumnHeaderSampleRate,
                this.ColumnHeaderChannels,
                this.ColumnHdrLength,
                this.ColumnHdrFileSize});
            this.WavList.ContextMenuStrip = this.CntxtMenuAddWav;
            this.WavList.FullRowSelect = true;
            this.WavList.HideSelection = false;
            this.WavList.Location = new System.Drawing.Point(6, 6);
            this.WavList.MultiSelect = true;
            this.WavList.Name = "WavList";
            this.WavList.Size = new System.Drawing.Size(620, 360);
            this.WavList.SmallImageList = this.ImageList1;
            this.WavList.StateImageList = this.ImageList1;
            this.WavList.TabIndex = 0;
            this.WavList.UseCompatibleStateImageBehavior = false;
            this.WavList.View = System.Windows.Forms.View.Details;
            this.WavList.SelectedIndexChanged += new System.EventHandler(this.WavList_SelectedIndexChanged);
            this.WavList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.WavList_ColumnClick);
            this.WavList.DragEnter += new System.Windows.Forms.DragEventHandler(this.WavList_DragEnter);
            this.WavList.DragDrop += new System.Windows.Forms.DragEventHandler(this.WavList_DragDrop);
            this.WavList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WavList_KeyDown);
            this.WavList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WavList_MouseDown);
            this.WavList.DoubleClick += new System.EventHandler(this.WavList_DoubleClick);
            //
            // ColumnHeaderName
            //
            this.ColumnHeaderName.Text = "Name";
            this.ColumnHeaderName.Width = 200;
            //
            // ColumnHdrEncoding
            //
            this.ColumnHdrEncoding.Text = "Encoding";
            this.ColumnHdrEncoding.Width = 90;
            //
            // ColumnHeaderSampleRate
            //
            this.ColumnHeaderSampleRate.Text = "Sample Rate";
            this.ColumnHeaderSampleRate.Width = 90;
            //
            // ColumnHeaderChannels
            //
            this.ColumnHeaderChannels.Text = "Channels";
            this.ColumnHeaderChannels.Width = 70;
            //
            // ColumnHdrLength
            //
            this.ColumnHdrLength.Text = "Length";
            this.ColumnHdrLength.Width = 70;
            //
            // ColumnHdrFileSize
            //
            this.ColumnHdrFileSize.Text = "File Size";
            this.ColumnHdrFileSize.Width = 80;
            //
            // ButtonAddWavFiles
            //
            this.ButtonAddWavFiles.Location = new System.Drawing.Point(636, 6);
            this.ButtonAddWavFiles.Name = "ButtonAddWavFiles";
            this.ButtonAddWavFiles.Size = new System.Drawing.Size(148, 23);
            this.ButtonAddWavFiles.TabIndex = 4;
            this.ButtonAddWavFiles.Text = "Add WAV Files";
            this.ButtonAddWavFiles.UseVisualStyleBackColor = true;
            this.ButtonAddWavFiles.Click += new System.EventHandler(this.ButtonAddWavFiles_Click);
            //
            // ButtonAddWavFolder
            //
            this.ButtonAddWavFolder.Location = new System.Drawing.Point(636, 35);
            this.ButtonAddWavFolder.Name = "ButtonAddWavFolder";
            this.ButtonAddWavFolder.Size = new System.Drawing.Size(148, 23);
            this.ButtonAddWavFolder.TabIndex = 5;
            this.ButtonAddWavFolder.Text = "Add WAV Folder";
            this.ButtonAddWavFolder.UseVisualStyleBackColor = true;
            this.ButtonAddWavFolder.Click += new System.EventHandler(this.ButtonAddWavFolder_Click);
            //
            // Button1
            //
            this.Button1.Location = new System.Drawing.Point(636, 238);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(148, 23);
            this.Button1.TabIndex = 11;
            this.Button1.Text = "Button1";
            this.Button1.UseVisualStyleBackColor = true;
            //
            // TabExtractWAV
            //
            this.TabExtractWAV.Controls.Add(this.SOUNDXList);
            this.TabExtractWAV.Controls.Add(this.CheckBoxStrippedFiles);
            this.TabExtractWAV.Controls.Add(this.ButtonAddSOUNDFilesX);
            this.TabExtractWAV.Controls.Add(this.ButtonGetSOUNDFolderX);
            this.TabExtractWAV.Controls.Add(this.ButtonSOUNDFileXListRemove);
            this.TabExtractWAV.Controls.Add(this.ButtonSOUNDFileXListClear);
            this.TabExtractWAV.Controls.Add(this.ButtonExtractWAV);
            this.TabExtractWAV.Controls.Add(this.ButtonExtractWAVHelp);
            this.TabExtractWAV.Location = new System.Drawing.Point(4, 22);
            this.TabExtractWAV.Name = "TabExtractWAV";
            this.TabExtractWAV.Padding = new System.Windows.Forms.Padding(3);
            this.TabExtractWAV.Size = new System.Drawing.Size(792, 478);
            this.TabExtractWAV.TabIndex = 1;
            this.TabExtractWAV.Text = "Extract WAV";
            this.TabExtractWAV.UseVisualStyleBackColor = true;
            this.TabExtractWAV.Click += new System.EventHandler(this.TabExtractWAV_Click);
            //
            // ButtonExtractWAVHelp
            //
            this.ButtonExtractWAVHelp.Location = new System.Drawing.Point(636, 440);
            this.ButtonExtractWAVHelp.Name = "ButtonExtractWAVHelp";
            this.ButtonExtractWAVHelp.Size = new System.Drawing.Size(148, 23);
            this.ButtonExtractWAVHelp.TabIndex = 7;
            this.ButtonExtractWAVHelp.Text = "Help";
            this.ButtonExtractWAVHelp.UseVisualStyleBackColor = true;
            this.ButtonExtractWAVHelp.Click += new System.EventHandler(this.ButtonExtractWAVHelp_Click);
            //
            // CheckBoxStrippedFiles
            //
            this.CheckBoxStrippedFiles.AutoSize = true;
            this.CheckBoxStrippedFiles.Location = new System.Drawing.Point(6, 444);
            this.CheckBoxStrippedFiles.Name = "CheckBoxStrippedFiles";
            this.CheckBoxStrippedFiles.Size = new System.Drawing.Size(160, 17);
            this.CheckBoxStrippedFiles.TabIndex = 1;
            this.CheckBoxStrippedFiles.Text = "Keep stripped SOUND Files";
            this.CheckBoxStrippedFiles.UseVisualStyleBackColor = true;
            //
            // ButtonSOUNDFileXListRemove
            //
            this.ButtonSOUNDFileXListRemove.Location = new System.Drawing.Point(636, 64);
            this.ButtonSOUNDFileXListRemove.Name = "ButtonSOUNDFileXListRemove";
            this.ButtonSOUNDFileXListRemove.Size = new System.Drawing.Size(148, 23);
            this.ButtonSOUNDFileXListRemove.TabIndex = 4;
            this.ButtonSOUNDFileXListRemove.Text = "Remove";
            this.ButtonSOUNDFileXListRemove.UseVisualStyleBackColor = true;
            this.ButtonSOUNDFileXListRemove.Click += new System.EventHandler(this.ButtonSOUNDFileXListRemove_Click);
            //
            // SOUNDXList
            //
            this.SOUNDXList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.SOUNDXFilename,
                this.SOUNDXSize});
            this.SOUNDXList.ContextMenuStrip = this.CntxtMenuExWAV;
            this.SOUNDXList.FullRowSelect = true;
            this.SOUNDXList.HideSelection = false;
            this.SOUNDXList.Location = new System.Drawing.Point(6, 6);
            this.SOUNDXList.MultiSelect = true;
            this.SOUNDXList.Name = "SOUNDXList";
            this.SOUNDXList.Size = new System.Drawing.Size(620, 428);
            this.SOUNDXList.SmallImageList = this.ImageList1;
            this.SOUNDXList.StateImageList = this.ImageList1;
            this.SOUNDXList.TabIndex = 0;
            this.SOUNDXList.UseCompatibleStateImageBehavior = false;
            this.SOUNDXList.View = System.Windows.Forms.View.Details;
            this.SOUNDXList.SelectedIndexChanged += new System.EventHandler(this.SOUNDXList_SelectedIndexChanged);
            //
            // SOUNDXFilename
            //
            this.SOUNDXFilename.Text = "File Name";
            this.SOUNDXFilename.Width = 480;
            //
            // SOUNDXSize
            //
            this.SOUNDXSize.Text = "Size";
            this.SOUNDXSize.Width = 110;
            //
            // ButtonGetSOUNDFolderX
            //
            this.ButtonGetSOUNDFolderX.Location = new System.Drawing.Point(636, 35);
            this.ButtonGetSOUNDFolderX.Name = "ButtonGetSOUNDFolderX";
            this.ButtonGetSOUNDFolderX.Size = new System.Drawing.Size(148, 23);
            this.ButtonGetSOUNDFolderX.TabIndex = 3;
            this.ButtonGetSOUNDFolderX.Text = "Get SOUND Folder";
            this.ButtonGetSOUNDFolderX.UseVisualStyleBackColor = true;
            this.ButtonGetSOUNDFolderX.Click += new System.EventHandler(this.ButtonGetSOUNDFolderX_Click);
            //
            // ButtonAddSOUNDFilesX
            //
            this.ButtonAddSOUNDFilesX.Location = new System.Drawing.Point(636, 6);
            this.ButtonAddSOUNDFilesX.Name = "ButtonAddSOUNDFilesX";
            this.ButtonAddSOUNDFilesX.Size = new System.Drawing.Size(148, 23);
            this.ButtonAddSOUNDFilesX.TabIndex = 2;
            this.ButtonAddSOUNDFilesX.Text = "Add SOUND Files";
            this.ButtonAddSOUNDFilesX.UseVisualStyleBackColor = true;
            this.ButtonAddSOUNDFilesX.Click += new System.EventHandler(this.ButtonAddSOUNDFilesX_Click);
            //
            // ButtonExtractWAV
            //
            this.ButtonExtractWAV.Location = new System.Drawing.Point(636, 180);
            this.ButtonExtractWAV.Name = "ButtonExtractWAV";
            this.ButtonExtractWAV.Size = new System.Drawing.Size(148, 23);
            this.ButtonExtractWAV.TabIndex = 6;
            this.ButtonExtractWAV.Text = "Extract WAV";
            this.ButtonExtractWAV.UseVisualStyleBackColor = true;
            this.ButtonExtractWAV.Click += new System.EventHandler(this.ButtonExtractWAV_Click);
            //
            // ButtonSOUNDFileXListClear
            //
            this.ButtonSOUNDFileXListClear.Location = new System.Drawing.Point(636, 93);
            this.ButtonSOUNDFileXListClear.Name = "ButtonSOUNDFileXListClear";
            this.ButtonSOUNDFileXListClear.Size = new System.Drawing.Size(148, 23);
            this.ButtonSOUNDFileXListClear.TabIndex = 5;
            this.ButtonSOUNDFileXListClear.Text = "Clear";
            this.ButtonSOUNDFileXListClear.UseVisualStyleBackColor = true;
            this.ButtonSOUNDFileXListClear.Click += new System.EventHandler(this.ButtonSOUNDFileXListClear_Click);
            //
            // TabPageBnk2Pat
            //
            this.TabPageBnk2Pat.Controls.Add(this.BNKList);
            this.TabPageBnk2Pat.Controls.Add(this.CheckBoxBnk2PatName);
            this.TabPageBnk2Pat.Controls.Add(this.ButtonAddBNKFiles);
            this.TabPageBnk2Pat.Controls.Add(this.ButtonAddBNKFolder);
            this.TabPageBnk2Pat.Controls.Add(this.ButtonBNKListRemove);
            this.TabPageBnk2Pat.Controls.Add(this.ButtonBNKListClear);
            this.TabPageBnk2Pat.Controls.Add(this.ButtonBnk2PatConvert);
            this.TabPageBnk2Pat.Controls.Add(this.ButtonBnk2PatHelp);
            this.TabPageBnk2Pat.Location = new System.Drawing.Point(4, 22);
            this.TabPageBnk2Pat.Name = "TabPageBnk2Pat";
            this.TabPageBnk2Pat.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageBnk2Pat.Size = new System.Drawing.Size(792, 478);
            this.TabPageBnk2Pat.TabIndex = 2;
            this.TabPageBnk2Pat.Text = "BNK to PATCH";
            this.TabPageBnk2Pat.UseVisualStyleBackColor = true;
            //
            // ButtonBnk2PatHelp
            //
            this.ButtonBnk2PatHelp.Location = new System.Drawing.Point(636, 440);
            this.ButtonBnk2PatHelp.Name = "ButtonBnk2PatHelp";
            this.ButtonBnk2PatHelp.Size = new System.Drawing.Size(148, 23);
            this.ButtonBnk2PatHelp.TabIndex = 7;
            this.ButtonBnk2PatHelp.Text = "Help";
            this.ButtonBnk2PatHelp.UseVisualStyleBackColor = true;
            this.ButtonBnk2PatHelp.Click += new System.EventHandler(this.ButtonBnk2PatHelp_Click);
            //
            // CheckBoxBnk2PatName
            //
            this.CheckBoxBnk2PatName.AutoSize = true;
            this.CheckBoxBnk2PatName.Location = new System.Drawing.Point(6, 444);
            this.CheckBoxBnk2PatName.Name = "CheckBoxBnk2PatName";
            this.CheckBoxBnk2PatName.Size = new System.Drawing.Size(160, 17);
            this.CheckBoxBnk2PatName.TabIndex = 1;
            this.CheckBoxBnk2PatName.Text = "Bnk2Pat Name";
            this.CheckBoxBnk2PatName.UseVisualStyleBackColor = true;
            this.CheckBoxBnk2PatName.CheckedChanged += new System.EventHandler(this.CheckBoxBnk2PatName_CheckedChanged);
            //
            // ButtonBNKListRemove
            //
            this.ButtonBNKListRemove.Location = new System.Drawing.Point(636, 64);
            this.ButtonBNKListRemove.Name = "ButtonBNKListRemove";
            this.ButtonBNKListRemove.Size = new System.Drawing.Size(148, 23);
            this.ButtonBNKListRemove.TabIndex = 4;
            this.ButtonBNKListRemove.Text = "Remove";
            this.ButtonBNKListRemove.UseVisualStyleBackColor = true;
            this.ButtonBNKListRemove.Click += new System.EventHandler(this.CntxtMenuBNKListRemove_Click);
            //
            // BNKList
            //
            this.BNKList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.BNKFilename,
                this.BNKSize});
            this.BNKList.ContextMenuStrip = this.CntxtMenuBnk2Pat;
            this.BNKList.FullRowSelect = true;
            this.BNKList.HideSelection = false;
            this.BNKList.Location = new System.Drawing.Point(6, 6);
            this.BNKList.MultiSelect = true;
            this.BNKList.Name = "BNKList";
            this.BNKList.Size = new System.Drawing.Size(620, 428);
            this.BNKList.SmallImageList = this.ImageList1;
            this.BNKList.StateImageList = this.ImageList1;
            this.BNKList.TabIndex = 0;
            this.BNKList.UseCompatibleStateImageBehavior = false;
            this.BNKList.View = System.Windows.Forms.View.Details;
            this.BNKList.SelectedIndexChanged += new System.EventHandler(this.BNKList_SelectedIndexChanged);
            //
            // BNKFilename
            //
            this.BNKFilename.Text = "File Name";
            this.BNKFilename.Width = 480;
            //
            // BNKSize
            //
            this.BNKSize.Text = "Size";
            this.BNKSize.Width = 110;
            //
            // ButtonAddBNKFolder
            //
            this.ButtonAddBNKFolder.Location = new System.Drawing.Point(636, 35);
            this.ButtonAddBNKFolder.Name = "ButtonAddBNKFolder";
            this.ButtonAddBNKFolder.Size = new System.Drawing.Size(148, 23);
            this.ButtonAddBNKFolder.TabIndex = 3;
            this.ButtonAddBNKFolder.Text = "Add BNK Folder";
            this.ButtonAddBNKFolder.UseVisualStyleBackColor = true;
            this.ButtonAddBNKFolder.Click += new System.EventHandler(this.ButtonAddBNKFolder_Click);
            //
            // ButtonAddBNKFiles
            //
            this.ButtonAddBNKFiles.Location = new System.Drawing.Point(636, 6);
            this.ButtonAddBNKFiles.Name = "ButtonAddBNKFiles";
            this.ButtonAddBNKFiles.Size = new System.Drawing.Size(148, 23);
            this.ButtonAddBNKFiles.TabIndex = 2;
            this.ButtonAddBNKFiles.Text = "Add BNK Files";
            this.ButtonAddBNKFiles.UseVisualStyleBackColor = true;
            this.ButtonAddBNKFiles.Click += new System.EventHandler(this.ButtonAddBNKFiles_Click);
            //
            // ButtonBnk2PatConvert
            //
            this.ButtonBnk2PatConvert.Location = new System.Drawing.Point(636, 180);
            this.ButtonBnk2PatConvert.Name = "ButtonBnk2PatConvert";
            this.ButtonBnk2PatConvert.Size = new System.Drawing.Size(148, 23);
            this.ButtonBnk2PatConvert.TabIndex = 6;
            this.ButtonBnk2PatConvert.Text = "Convert";
            this.ButtonBnk2PatConvert.UseVisualStyleBackColor = true;
            this.ButtonBnk2PatConvert.Click += new System.EventHandler(this.ButtonBnk2PatConvert_Click);
            //
            // ButtonBNKListClear
            //
            this.ButtonBNKListClear.Location = new System.Drawing.Point(636, 93);
            this.ButtonBNKListClear.Name = "ButtonBNKListClear";
            this.ButtonBNKListClear.Size = new System.Drawing.Size(148, 23);
            this.ButtonBNKListClear.TabIndex = 5;
            this.ButtonBNKListClear.Text = "Clear";
            this.ButtonBNKListClear.UseVisualStyleBackColor = true;
            this.ButtonBNKListClear.Click += new System.EventHandler(this.CntxtMenuBNKListClear_Click);
            //
            // TabPagePat2Bnk
            //
            this.TabPagePat2Bnk.Controls.Add(this.PATCHList);
            this.TabPagePat2Bnk.Controls.Add(this.ButtonAddPATCHFiles);
            this.TabPagePat2Bnk.Controls.Add(this.ButtonGetPATCHFolder);
            this.TabPagePat2Bnk.Controls.Add(this.ButtonPATCHListRemove);
            this.TabPagePat2Bnk.Controls.Add(this.ButtonPATCHListClear);
            this.TabPagePat2Bnk.Controls.Add(this.ButtonPat2BnkConvert);
            this.TabPagePat2Bnk.Controls.Add(this.ButtonPat2BnkHelp);
            this.TabPagePat2Bnk.Location = new System.Drawing.Point(4, 22);
            this.TabPagePat2Bnk.Name = "TabPagePat2Bnk";
            this.TabPagePat2Bnk.Padding = new System.Windows.Forms.Padding(3);
            this.TabPagePat2Bnk.Size = new System.Drawing.Size(792, 478);
            this.TabPagePat2Bnk.TabIndex = 3;
            this.TabPagePat2Bnk.Text = "PATCH to BNK";
            this.TabPagePat2Bnk.UseVisualStyleBackColor = true;
            this.TabPagePat2Bnk.Click += new System.EventHandler(this.TabPagePat2Bnk_Click);
            //
            // ButtonPat2BnkHelp
            //
            this.ButtonPat2BnkHelp.Location = new System.Drawing.Point(636, 440);
            this.ButtonPat2BnkHelp.Name = "ButtonPat2BnkHelp";
            this.ButtonPat2BnkHelp.Size = new System.Drawing.Size(148, 23);
            this.ButtonPat2BnkHelp.TabIndex = 6;
            this.ButtonPat2BnkHelp.Text = "Help";
            this.ButtonPat2BnkHelp.UseVisualStyleBackColor = true;
            this.ButtonPat2BnkHelp.Click += new System.EventHandler(this.ButtonPat2BnkHelp_Click);
            //
            // ButtonPat2BnkConvert
            //
            this.ButtonPat2BnkConvert.Location = new System.Drawing.Point(636, 180);
            this.ButtonPat2BnkConvert.Name = "ButtonPat2BnkConvert";
            this.ButtonPat2BnkConvert.Size = new System.Drawing.Size(148, 23);
            this.ButtonPat2BnkConvert.TabIndex = 5;
            this.ButtonPat2BnkConvert.Text = "Convert";
            this.ButtonPat2BnkConvert.UseVisualStyleBackColor = true;
            this.ButtonPat2BnkConvert.Click += new System.EventHandler(this.ButtonPat2BnkConvert_Click);
            //
            // ButtonPATCHListRemove
            //
            this.ButtonPATCHListRemove.Location = new System.Drawing.Point(636, 64);
            this.ButtonPATCHListRemove.Name = "ButtonPATCHListRemove";
            this.ButtonPATCHListRemove.Size = new System.Drawing.Size(148, 23);
            this.ButtonPATCHListRemove.TabIndex = 3;
            this.ButtonPATCHListRemove.Text = "Remove";
            this.ButtonPATCHListRemove.UseVisualStyleBackColor = true;
            this.ButtonPATCHListRemove.Click += new System.EventHandler(this.ButtonPATCHListRemove_Click);
            //
            // PATCHList
            //
            this.PATCHList.AllowDrop = true;
            this.PATCHList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.PATCHFilename,
                this.PATCHSize});
            this.PATCHList.ContextMenuStrip = this.CntxtMenuPat2Bnk;
            this.PATCHList.FullRowSelect = true;
            this.PATCHList.HideSelection = false;
            this.PATCHList.Location = new System.Drawing.Point(6, 6);
            this.PATCHList.MultiSelect = true;
            this.PATCHList.Name = "PATCHList";
            this.PATCHList.Size = new System.Drawing.Size(620, 456);
            this.PATCHList.SmallImageList = this.ImageList1;
            this.PATCHList.StateImageList = this.ImageList1;
            this.PATCHList.TabIndex = 0;
            this.PATCHList.UseCompatibleStateImageBehavior = false;
            this.PATCHList.View = System.Windows.Forms.View.Details;
            this.PATCHList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.PATCHList_ColumnClick);
            this.PATCHList.DragEnter += new System.Windows.Forms.DragEventHandler(this.PATCHList_DragEnter);
            this.PATCHList.DragDrop += new System.Windows.Forms.DragEventHandler(this.PATCHList_DragDrop);
            this.PATCHList.SelectedIndexChanged += new System.EventHandler(this.PATCHList_SelectedIndexChanged);
            this.PATCHList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PATCHList_KeyDown);
            this.PATCHList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PATCHList_KeyUp);
            this.PATCHList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PATCHList_MouseDown);
            this.PATCHList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PATCHList_MouseUp);
            this.PATCHList.DoubleClick += new System.EventHandler(this.PATCHList_DoubleClick);
            //
            // PATCHFilename
            //
            this.PATCHFilename.Text = "File Name";
            this.PATCHFilename.Width = 480;
            //
            // PATCHSize
            //
            this.PATCHSize.Text = "Size";
            this.PATCHSize.Width = 110;
            //
            // ButtonGetPATCHFolder
            //
            this.ButtonGetPATCHFolder.Location = new System.Drawing.Point(636, 35);
            this.ButtonGetPATCHFolder.Name = "ButtonGetPATCHFolder";
            this.ButtonGetPATCHFolder.Size = new System.Drawing.Size(148, 23);
            this.ButtonGetPATCHFolder.TabIndex = 2;
            this.ButtonGetPATCHFolder.Text = "Get PATCH Folder";
            this.ButtonGetPATCHFolder.UseVisualStyleBackColor = true;
            this.ButtonGetPATCHFolder.Click += new System.EventHandler(this.ButtonGetPATCHFolder_Click);
            //
            // ButtonAddPATCHFiles
            //
            this.ButtonAddPATCHFiles.Location = new System.Drawing.Point(636, 6);
            this.ButtonAddPATCHFiles.Name = "ButtonAddPATCHFiles";
            this.ButtonAddPATCHFiles.Size = new System.Drawing.Size(148, 23);
            this.ButtonAddPATCHFiles.TabIndex = 1;
            this.ButtonAddPATCHFiles.Text = "Add PATCH Files";
            this.ButtonAddPATCHFiles.UseVisualStyleBackColor = true;
            this.ButtonAddPATCHFiles.Click += new System.EventHandler(this.ButtonAddPATCHFiles_Click);
            //
            // ButtonPATCHListClear
            //
            this.ButtonPATCHListClear.Location = new System.Drawing.Point(636, 93);
            this.ButtonPATCHListClear.Name = "ButtonPATCHListClear";
            this.ButtonPATCHListClear.Size = new System.Drawing.Size(148, 23);
            this.ButtonPATCHListClear.TabIndex = 4;
            this.ButtonPATCHListClear.Text = "Clear";
            this.ButtonPATCHListClear.UseVisualStyleBackColor = true;
            this.ButtonPATCHListClear.Click += new System.EventHandler(this.ButtonPATCHListClear_Click);
            //
            // TabPageSND2MIDI
            //
            this.TabPageSND2MIDI.Controls.Add(this.SOUNDList);
            this.TabPageSND2MIDI.Controls.Add(this.GroupBoxSnd2MidParam);
            this.TabPageSND2MIDI.Controls.Add(this.ButtonAddSOUNDFiles);
            this.TabPageSND2MIDI.Controls.Add(this.ButtonAddSOUNDFolder);
            this.TabPageSND2MIDI.Controls.Add(this.ButtonSOUNDListRemove);
            this.TabPageSND2MIDI.Controls.Add(this.ButtonSOUNDListClear);
            this.TabPageSND2MIDI.Controls.Add(this.ButtonSnd2MidConvert);
            this.TabPageSND2MIDI.Controls.Add(this.ButtonSnd2MidHelp);
            this.TabPageSND2MIDI.Location = new System.Drawing.Point(4, 22);
            this.TabPageSND2MIDI.Name = "TabPageSND2MIDI";
            this.TabPageSND2MIDI.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageSND2MIDI.Size = new System.Drawing.Size(792, 478);
            this.TabPageSND2MIDI.TabIndex = 4;
            this.TabPageSND2MIDI.Text = "SOUND to MIDI";
            this.TabPageSND2MIDI.UseVisualStyleBackColor = true;
            this.TabPageSND2MIDI.Click += new System.EventHandler(this.TabPageSND2MIDI_Click);
            //
            // ButtonSnd2MidHelp
            //
            this.ButtonSnd2MidHelp.Location = new System.Drawing.Point(636, 440);
            this.ButtonSnd2MidHelp.Name = "ButtonSnd2MidHelp";
            this.ButtonSnd2MidHelp.Size = new System.Drawing.Size(148, 23);
            this.ButtonSnd2MidHelp.TabIndex = 7;
            this.ButtonSnd2MidHelp.Text = "Help";
            this.ButtonSnd2MidHelp.UseVisualStyleBackColor = true;
            this.ButtonSnd2MidHelp.Click += new System.EventHandler(this.ButtonSnd2MidHelp_Click);
            //
            // ButtonSOUNDListRemove
            //
            this.ButtonSOUNDListRemove.Location = new System.Drawing.Point(636, 64);
            this.ButtonSOUNDListRemove.Name = "ButtonSOUNDListRemove";
            this.ButtonSOUNDListRemove.Size = new System.Drawing.Size(148, 23);
            this.ButtonSOUNDListRemove.TabIndex = 4;
            this.ButtonSOUNDListRemove.Text = "Remove";
            this.ButtonSOUNDListRemove.UseVisualStyleBackColor = true;
            this.ButtonSOUNDListRemove.Click += new System.EventHandler(this.ButtonSOUNDListRemove_Click);
            //
            // SOUNDList
            //
            this.SOUNDList.AllowDrop = true;
            this.SOUNDList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.SOUNDFilename,
                this.SOUNDSize});
            this.SOUNDList.ContextMenuStrip = this.CntxtMenuSnd2Mid;
            this.SOUNDList.FullRowSelect = true;
            this.SOUNDList.HideSelection = false;
            this.SOUNDList.Location = new System.Drawing.Point(6, 6);
            this.SOUNDList.MultiSelect = true;
            this.SOUNDList.Name = "SOUNDList";
            this.SOUNDList.Size = new System.Drawing.Size(620, 376);
            this.SOUNDList.SmallImageList = this.ImageList1;
            this.SOUNDList.StateImageList = this.ImageList1;
            this.SOUNDList.TabIndex = 0;
            this.SOUNDList.UseCompatibleStateImageBehavior = false;
            this.SOUNDList.View = System.Windows.Forms.View.Details;
            this.SOUNDList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.SOUNDList_ColumnClick);
            this.SOUNDList.DragEnter += new System.Windows.Forms.DragEventHandler(this.SOUNDList_DragEnter);
            this.SOUNDList.DragDrop += new System.Windows.Forms.DragEventHandler(this.SOUNDList_DragDrop);
            this.SOUNDList.SelectedIndexChanged += new System.EventHandler(this.SOUNDList_SelectedIndexChanged);
            this.SOUNDList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SOUNDList_KeyDown);
            this.SOUNDList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SOUNDList_KeyUp);
            this.SOUNDList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SOUNDList_MouseDown);
            this.SOUNDList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SOUNDList_MouseUp);
            this.SOUNDList.DoubleClick += new System.EventHandler(this.SOUNDList_DoubleClick);
            //
            // SOUNDFilename
            //
            this.SOUNDFilename.Text = "File Name";
            this.SOUNDFilename.Width = 480;
            //
            // SOUNDSize
            //
            this.SOUNDSize.Text = "Size";
            this.SOUNDSize.Width = 110;
            //
            // ButtonAddSOUNDFolder
            //
            this.ButtonAddSOUNDFolder.Location = new System.Drawing.Point(636, 35);
            this.ButtonAddSOUNDFolder.Name = "ButtonAddSOUNDFolder";
            this.ButtonAddSOUNDFolder.Size = new System.Drawing.Size(148, 23);
            this.ButtonAddSOUNDFolder.TabIndex = 3;
            this.ButtonAddSOUNDFolder.Text = "Add SOUND Folder";
            this.ButtonAddSOUNDFolder.UseVisualStyleBackColor = true;
            this.ButtonAddSOUNDFolder.Click += new System.EventHandler(this.ButtonAddSOUNDFolder_Click);
            //
            // ButtonAddSOUNDFiles
            //
            this.ButtonAddSOUNDFiles.Location = new System.Drawing.Point(636, 6);
            this.ButtonAddSOUNDFiles.Name = "ButtonAddSOUNDFiles";
            this.ButtonAddSOUNDFiles.Size = new System.Drawing.Size(148, 23);
            this.ButtonAddSOUNDFiles.TabIndex = 2;
            this.ButtonAddSOUNDFiles.Text = "Add SOUND Files";
            this.ButtonAddSOUNDFiles.UseVisualStyleBackColor = true;
            this.ButtonAddSOUNDFiles.Click += new System.EventHandler(this.ButtonAddSOUNDFiles_Click);
            //
            // ButtonSOUNDListClear
            //
            this.ButtonSOUNDListClear.Location = new System.Drawing.Point(636, 93);
            this.ButtonSOUNDListClear.Name = "ButtonSOUNDListClear";
            this.ButtonSOUNDListClear.Size = new System.Drawing.Size(148, 23);
            this.ButtonSOUNDListClear.TabIndex = 5;
            this.ButtonSOUNDListClear.Text = "Clear";
            this.ButtonSOUNDListClear.UseVisualStyleBackColor = true;
            this.ButtonSOUNDListClear.Click += new System.EventHandler(this.ButtonSOUNDListClear_Click);
            //
            // GroupBoxSnd2MidParam
            //
            this.GroupBoxSnd2MidParam.Controls.Add(this.CheckBoxSnd2MidXtra);
            this.GroupBoxSnd2MidParam.Controls.Add(this.CheckBoxSnd2MidDisable);
            this.GroupBoxSnd2MidParam.Controls.Add(this.LabelSnd2MidSetMIDI);
            this.GroupBoxSnd2MidParam.Controls.Add(this.TextBoxSnd2MidInst);
            this.GroupBoxSnd2MidParam.Controls.Add(this.ButtonPatchHelp);
            this.GroupBoxSnd2MidParam.Location = new System.Drawing.Point(6, 388);
            this.GroupBoxSnd2MidParam.Name = "GroupBoxSnd2MidParam";
            this.GroupBoxSnd2MidParam.Size = new System.Drawing.Size(620, 80);
            this.GroupBoxSnd2MidParam.TabIndex = 1;
            this.GroupBoxSnd2MidParam.TabStop = false;
            this.GroupBoxSnd2MidParam.Text = "Parameters";
            //
            // CheckBoxSnd2MidXtra
            //
            this.CheckBoxSnd2MidXtra.AutoSize = true;
            this.CheckBoxSnd2MidXtra.Location = new System.Drawing.Point(10, 22);
            this.CheckBoxSnd2MidXtra.Name = "CheckBoxSnd2MidXtra";
            this.CheckBoxSnd2MidXtra.Size = new System.Drawing.Size(160, 17);
            this.CheckBoxSnd2MidXtra.TabIndex = 0;
            this.CheckBoxSnd2MidXtra.Text = "Extra";
            this.CheckBoxSnd2MidXtra.UseVisualStyleBackColor = true;
            this.CheckBoxSnd2MidXtra.CheckedChanged += new System.EventHandler(this.CheckBoxSnd2MidXtra_CheckedChanged);
            //
            // ButtonPatchHelp
            //
            this.ButtonPatchHelp.Location = new System.Drawing.Point(420, 18);
            this.ButtonPatchHelp.Name = "ButtonPatchHelp";
            this.ButtonPatchHelp.Size = new System.Drawing.Size(100, 23);
            this.ButtonPatchHelp.TabIndex = 4;
            this.ButtonPatchHelp.Text = "Patch Help";
            this.ButtonPatchHelp.UseVisualStyleBackColor = true;
            this.ButtonPatchHelp.Click += new System.EventHandler(this.ButtonPatchHelp_Click);
            //
            // LabelSnd2MidSetMIDI
            //
            this.LabelSnd2MidSetMIDI.AutoSize = true;
            this.LabelSnd2MidSetMIDI.Location = new System.Drawing.Point(200, 23);
            this.LabelSnd2MidSetMIDI.Name = "LabelSnd2MidSetMIDI";
            this.LabelSnd2MidSetMIDI.Size = new System.Drawing.Size(140, 13);
            this.LabelSnd2MidSetMIDI.TabIndex = 2;
            this.LabelSnd2MidSetMIDI.Text = "Set MIDI Instrument";
            //
            // TextBoxSnd2MidInst
            //
            this.TextBoxSnd2MidInst.Location = new System.Drawing.Point(346, 20);
            this.TextBoxSnd2MidInst.Name = "TextBoxSnd2MidInst";
            this.TextBoxSnd2MidInst.Size = new System.Drawing.Size(60, 20);
            this.TextBoxSnd2MidInst.TabIndex = 3;
            this.TextBoxSnd2MidInst.TextChanged += new System.EventHandler(this.TextBoxSnd2MidInst_TextChanged);
            //
            // CheckBoxSnd2MidDisable
            //
            this.CheckBoxSnd2MidDisable.AutoSize = true;
            this.CheckBoxSnd2MidDisable.Location = new System.Drawing.Point(10, 48);
            this.CheckBoxSnd2MidDisable.Name = "CheckBoxSnd2MidDisable";
            this.CheckBoxSnd2MidDisable.Size = new System.Drawing.Size(160, 17);
            this.CheckBoxSnd2MidDisable.TabIndex = 1;
            this.CheckBoxSnd2MidDisable.Text = "Disable";
            this.CheckBoxSnd2MidDisable.UseVisualStyleBackColor = true;
            this.CheckBoxSnd2MidDisable.CheckedChanged += new System.EventHandler(this.CheckBoxSnd2MidDisable_CheckedChanged);
            //
            // ButtonSnd2MidConvert
            //
            this.ButtonSnd2MidConvert.Location = new System.Drawing.Point(636, 180);
            this.ButtonSnd2MidConvert.Name = "ButtonSnd2MidConvert";
            this.ButtonSnd2MidConvert.Size = new System.Drawing.Size(148, 23);
            this.ButtonSnd2MidConvert.TabIndex = 6;
            this.ButtonSnd2MidConvert.Text = "Convert";
            this.ButtonSnd2MidConvert.UseVisualStyleBackColor = true;
            this.ButtonSnd2MidConvert.Click += new System.EventHandler(this.ButtonSnd2MidConvert_Click);
            //
            // TabPageMIDI2SND
            //
            this.TabPageMIDI2SND.Controls.Add(this.MIDIList);
            this.TabPageMIDI2SND.Controls.Add(this.PanelMIDIControls);
            this.TabPageMIDI2SND.Controls.Add(this.GroupBoxMid2SndParams);
            this.TabPageMIDI2SND.Controls.Add(this.ButtonAddMIDIFiles);
            this.TabPageMIDI2SND.Controls.Add(this.ButtonAddMIDIFolder);
            this.TabPageMIDI2SND.Controls.Add(this.ButtonMIDIListRemove);
            this.TabPageMIDI2SND.Controls.Add(this.ButtonMIDIListClear);
            this.TabPageMIDI2SND.Controls.Add(this.ButtonMid2SndConvert);
            this.TabPageMIDI2SND.Controls.Add(this.CheckBoxMidiToSoundName);
            this.TabPageMIDI2SND.Controls.Add(this.ButtonMid2SndHelp);
            this.TabPageMIDI2SND.Location = new System.Drawing.Point(4, 22);
            this.TabPageMIDI2SND.Name = "TabPageMIDI2SND";
            this.TabPageMIDI2SND.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageMIDI2SND.Size = new System.Drawing.Size(792, 478);
            this.TabPageMIDI2SND.TabIndex = 5;
            this.TabPageMIDI2SND.Text = "MIDI to SOUND";
            this.TabPageMIDI2SND.UseVisualStyleBackColor = true;
            this.TabPageMIDI2SND.Click += new System.EventHandler(this.TabPageMIDI2SND_Click);
            //
            // GroupBoxMid2SndParams
            //
            this.GroupBoxMid2SndParams.Controls.Add(this.MenuDeviceList);
            this.GroupBoxMid2SndParams.Controls.Add(this.LabelMid2SndSetMIDI);
            this.GroupBoxMid2SndParams.Controls.Add(this.TextBoxMid2SndInst);
            this.GroupBoxMid2SndParams.Controls.Add(this.CheckBoxlMid2SndXtra);
            this.GroupBoxMid2SndParams.Controls.Add(this.CheckBoxMid2SndRmRef);
            this.GroupBoxMid2SndParams.Location = new System.Drawing.Point(6, 380);
            this.GroupBoxMid2SndParams.Name = "GroupBoxMid2SndParams";
            this.GroupBoxMid2SndParams.Size = new System.Drawing.Size(620, 88);
            this.GroupBoxMid2SndParams.TabIndex = 2;
            this.GroupBoxMid2SndParams.TabStop = false;
            this.GroupBoxMid2SndParams.Text = "Parameters";
            //
            // CheckBoxlMid2SndXtra
            //
            this.CheckBoxlMid2SndXtra.AutoSize = true;
            this.CheckBoxlMid2SndXtra.Location = new System.Drawing.Point(430, 22);
            this.CheckBoxlMid2SndXtra.Name = "CheckBoxlMid2SndXtra";
            this.CheckBoxlMid2SndXtra.Size = new System.Drawing.Size(160, 17);
            this.CheckBoxlMid2SndXtra.TabIndex = 3;
            this.CheckBoxlMid2SndXtra.Text = "Extra";
            this.CheckBoxlMid2SndXtra.UseVisualStyleBackColor = true;
            //
            // CheckBoxMid2SndRmRef
            //
            this.CheckBoxMid2SndRmRef.AutoSize = true;
            this.CheckBoxMid2SndRmRef.Location = new System.Drawing.Point(430, 50);
            this.CheckBoxMid2SndRmRef.Name = "CheckBoxMid2SndRmRef";
            this.CheckBoxMid2SndRmRef.Size = new System.Drawing.Size(160, 17);
            this.CheckBoxMid2SndRmRef.TabIndex = 4;
            this.CheckBoxMid2SndRmRef.Text = "Remove Reference";
            this.CheckBoxMid2SndRmRef.UseVisualStyleBackColor = true;
            //
            // TextBoxMid2SndInst
            //
            this.TextBoxMid2SndInst.Location = new System.Drawing.Point(346, 22);
            this.TextBoxMid2SndInst.Name = "TextBoxMid2SndInst";
            this.TextBoxMid2SndInst.Size = new System.Drawing.Size(60, 20);
            this.TextBoxMid2SndInst.TabIndex = 2;
            //
            // MenuDeviceList
            //
            this.MenuDeviceList.Dock = System.Windows.Forms.DockStyle.None;
            this.MenuDeviceList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuDevices});
            this.MenuDeviceList.Location = new System.Drawing.Point(10, 20);
            this.MenuDeviceList.Name = "MenuDeviceList";
            this.MenuDeviceList.Size = new System.Drawing.Size(160, 24);
            this.MenuDeviceList.TabIndex = 0;
            this.MenuDeviceList.Text = "Device List";
            //
            // MenuDevices
            //
            this.MenuDevices.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuDeviceMT32,
                this.MenuDeviceYamaha,
                this.MenuDeviceAdLib,
                this.MenuDeviceCasio,
                this.MenuDeviceTandy,
                this.MenuDevicePCSpeaker,
                this.MenuDeviceUnknown,
                this.MenuDeviceNewGM});
            this.MenuDevices.Name = "MenuDevices";
            this.MenuDevices.Size = new System.Drawing.Size(59, 20);
            this.MenuDevices.Text = "Devices";
            //
            // MenuDeviceMT32
            //
            this.MenuDeviceMT32.Name = "MenuDeviceMT32";
            this.MenuDeviceMT32.Size = new System.Drawing.Size(180, 22);
            this.MenuDeviceMT32.Text = "MT32";
            //
            // MenuDeviceYamaha
            //
            this.MenuDeviceYamaha.Name = "MenuDeviceYamaha";
            this.MenuDeviceYamaha.Size = new System.Drawing.Size(180, 22);
            this.MenuDeviceYamaha.Text = "Yamaha";
            //
            // MenuDeviceAdLib
            //
            this.MenuDeviceAdLib.Name = "MenuDeviceAdLib";
            this.MenuDeviceAdLib.Size = new System.Drawing.Size(180, 22);
            this.MenuDeviceAdLib.Text = "AdLib";
            //
            // MenuDeviceCasio
            //
            this.MenuDeviceCasio.Name = "MenuDeviceCasio";
            this.MenuDeviceCasio.Size = new System.Drawing.Size(180, 22);
            this.MenuDeviceCasio.Text = "Casio";
            //
            // MenuDeviceTandy
            //
            this.MenuDeviceTandy.Name = "MenuDeviceTandy";
            this.MenuDeviceTandy.Size = new System.Drawing.Size(180, 22);
            this.MenuDeviceTandy.Text = "Tandy";
            //
            // MenuDevicePCSpeaker
            //
            this.MenuDevicePCSpeaker.Name = "MenuDevicePCSpeaker";
            this.MenuDevicePCSpeaker.Size = new System.Drawing.Size(180, 22);
            this.MenuDevicePCSpeaker.Text = "PC Speaker";
            //
            // MenuDeviceUnknown
            //
            this.MenuDeviceUnknown.Name = "MenuDeviceUnknown";
            this.MenuDeviceUnknown.Size = new System.Drawing.Size(180, 22);
            this.MenuDeviceUnknown.Text = "Unknown";
            //
            // MenuDeviceNewGM
            //
            this.MenuDeviceNewGM.Name = "MenuDeviceNewGM";
            this.MenuDeviceNewGM.Size = new System.Drawing.Size(180, 22);
            this.MenuDeviceNewGM.Text = "New GM";
            //
            // LabelMid2SndSetMIDI
            //
            this.LabelMid2SndSetMIDI.AutoSize = true;
            this.LabelMid2SndSetMIDI.Location = new System.Drawing.Point(200, 25);
            this.LabelMid2SndSetMIDI.Name = "LabelMid2SndSetMIDI";
            this.LabelMid2SndSetMIDI.Size = new System.Drawing.Size(140, 13);
            this.LabelMid2SndSetMIDI.TabIndex = 1;
            this.LabelMid2SndSetMIDI.Text = "Set MIDI Instrument";
            //
            // ButtonMid2SndHelp
            //
            this.ButtonMid2SndHelp.Location = new System.Drawing.Point(636, 440);
            this.ButtonMid2SndHelp.Name = "ButtonMid2SndHelp";
            this.ButtonMid2SndHelp.Size = new System.Drawing.Size(148, 23);
            this.ButtonMid2SndHelp.TabIndex = 9;
            this.ButtonMid2SndHelp.Text = "Help";
            this.ButtonMid2SndHelp.UseVisualStyleBackColor = true;
            //
            // CheckBoxMidiToSoundName
            //
            this.CheckBoxMidiToSoundName.AutoSize = true;
            this.CheckBoxMidiToSoundName.Location = new System.Drawing.Point(636, 212);
            this.CheckBoxMidiToSoundName.Name = "CheckBoxMidiToSoundName";
            this.CheckBoxMidiToSoundName.Size = new System.Drawing.Size(148, 17);
            this.CheckBoxMidiToSoundName.TabIndex = 8;
            this.CheckBoxMidiToSoundName.Text = "MIDI To SOUND Name";
            this.CheckBoxMidiToSoundName.UseVisualStyleBackColor = true;
            //
            // PanelMIDIControls
            //
            this.PanelMIDIControls.Controls.Add(this.ButtonMIDIBack);
            this.PanelMIDIControls.Controls.Add(this.ButtonMIDIPlay);
            this.PanelMIDIControls.Controls.Add(this.ButtonMIDIPause);
            this.PanelMIDIControls.Controls.Add(this.ButtonMIDIStop);
            this.PanelMIDIControls.Controls.Add(this.ButtonMIDINext);
            this.PanelMIDIControls.Controls.Add(this.ButtonMIDIMute);
            this.PanelMIDIControls.Controls.Add(this.MIDIVolume);
            this.PanelMIDIControls.Controls.Add(this.LabelMIDIVolume);
            this.PanelMIDIControls.Location = new System.Drawing.Point(6, 312);
            this.PanelMIDIControls.Name = "PanelMIDIControls";
            this.PanelMIDIControls.Size = new System.Drawing.Size(620, 62);
            this.PanelMIDIControls.TabIndex = 1;
            //
            // ButtonMIDIMute
            //
            this.ButtonMIDIMute.Location = new System.Drawing.Point(333, 3);
            this.ButtonMIDIMute.Name = "ButtonMIDIMute";
            this.ButtonMIDIMute.Size = new System.Drawing.Size(60, 23);
            this.ButtonMIDIMute.TabIndex = 5;
            this.ButtonMIDIMute.Text = "Mute";
            this.ButtonMIDIMute.UseVisualStyleBackColor = true;
            //
            // ButtonMIDIBack
            //
            this.ButtonMIDIBack.Location = new System.Drawing.Point(3, 3);
            this.ButtonMIDIBack.Name = "ButtonMIDIBack";
            this.ButtonMIDIBack.Size = new System.Drawing.Size(60, 23);
            this.ButtonMIDIBack.TabIndex = 0;
            this.ButtonMIDIBack.Text = "Back";
            this.ButtonMIDIBack.UseVisualStyleBackColor = true;
            //
            // ButtonMIDIPause
            //
            this.ButtonMIDIPause.Location = new System.Drawing.Point(135, 3);
            this.ButtonMIDIPause.Name = "ButtonMIDIPause";
            this.ButtonMIDIPause.Size = new System.Drawing.Size(60, 23);
            this.ButtonMIDIPause.TabIndex = 2;
            this.ButtonMIDIPause.Text = "Pause";
            this.ButtonMIDIPause.UseVisualStyleBackColor = true;
            //
            // ButtonMIDIPlay
            //
            this.ButtonMIDIPlay.Location = new System.Drawing.Point(69, 3);
            this.ButtonMIDIPlay.Name = "ButtonMIDIPlay";
            this.ButtonMIDIPlay.Size = new System.Drawing.Size(60, 23);
            this.ButtonMIDIPlay.TabIndex = 1;
            this.ButtonMIDIPlay.Text = "Play";
            this.ButtonMIDIPlay.UseVisualStyleBackColor = true;
            //
            // LabelMIDIVolume
            //
            this.LabelMIDIVolume.AutoSize = true;
            this.LabelMIDIVolume.Location = new System.Drawing.Point(405, 34);
            this.LabelMIDIVolume.Name = "LabelMIDIVolume";
            this.LabelMIDIVolume.Size = new System.Drawing.Size(60, 13);
            this.LabelMIDIVolume.TabIndex = 7;
            this.LabelMIDIVolume.Text = "Volume";
            //
            // ButtonMIDIStop
            //
            this.ButtonMIDIStop.Location = new System.Drawing.Point(201, 3);
            this.ButtonMIDIStop.Name = "ButtonMIDIStop";
            this.ButtonMIDIStop.Size = new System.Drawing.Size(60, 23);
            this.ButtonMIDIStop.TabIndex = 3;
            this.ButtonMIDIStop.Text = "Stop";
            this.ButtonMIDIStop.UseVisualStyleBackColor = true;
            //
            // ButtonMIDINext
            //
            this.ButtonMIDINext.Location = new System.Drawing.Point(267, 3);
            this.ButtonMIDINext.Name = "ButtonMIDINext";
            this.ButtonMIDINext.Size = new System.Drawing.Size(60, 23);
            this.ButtonMIDINext.TabIndex = 4;
            this.ButtonMIDINext.Text = "Next";
            this.ButtonMIDINext.UseVisualStyleBackColor = true;
            //
            // MIDIVolume
            //
            this.MIDIVolume.LargeChange = 1;
            this.MIDIVolume.Location = new System.Drawing.Point(405, 6);
            this.MIDIVolume.Maximum = 1000;
            this.MIDIVolume.Minimum = 0;
            this.MIDIVolume.Name = "MIDIVolume";
            this.MIDIVolume.Size = new System.Drawing.Size(200, 17);
            this.MIDIVolume.TabIndex = 6;
            this.MIDIVolume.Value = 1000;
            //
            // ButtonMIDIListRemove
            //
            this.ButtonMIDIListRemove.Location = new System.Drawing.Point(636, 64);
            this.ButtonMIDIListRemove.Name = "ButtonMIDIListRemove";
            this.ButtonMIDIListRemove.Size = new System.Drawing.Size(148, 23);
            this.ButtonMIDIListRemove.TabIndex = 5;
            this.ButtonMIDIListRemove.Text = "Remove";
            this.ButtonMIDIListRemove.UseVisualStyleBackColor = true;
            this.ButtonMIDIListRemove.Click += new System.EventHandler(this.ButtonMIDIListRemove_Click);
            //
            // ButtonAddMIDIFolder
            //
            this.ButtonAddMIDIFolder.Location = new System.Drawing.Point(636, 35);
            this.ButtonAddMIDIFolder.Name = "ButtonAddMIDIFolder";
            this.ButtonAddMIDIFolder.Size = new System.Drawing.Size(148, 23);
            this.ButtonAddMIDIFolder.TabIndex = 4;
            this.ButtonAddMIDIFolder.Text = "Add MIDI Folder";
            this.ButtonAddMIDIFolder.UseVisualStyleBackColor = true;
            this.ButtonAddMIDIFolder.Click += new System.EventHandler(this.ButtonAddMIDIFolder_Click);
            //
            // ButtonAddMIDIFiles
            //
            this.ButtonAddMIDIFiles.Location = new System.Drawing.Point(636, 6);
            this.ButtonAddMIDIFiles.Name = "ButtonAddMIDIFiles";
            this.ButtonAddMIDIFiles.Size = new System.Drawing.Size(148, 23);
            this.ButtonAddMIDIFiles.TabIndex = 3;
            this.ButtonAddMIDIFiles.Text = "Add MIDI Files";
            this.ButtonAddMIDIFiles.UseVisualStyleBackColor = true;
            this.ButtonAddMIDIFiles.Click += new System.EventHandler(this.ButtonAddMIDIFiles_Click);
            //
            // ButtonMIDIListClear
            //
            this.ButtonMIDIListClear.Location = new System.Drawing.Point(636, 93);
            this.ButtonMIDIListClear.Name = "ButtonMIDIListClear";
            this.ButtonMIDIListClear.Size = new System.Drawing.Size(148, 23);
            this.ButtonMIDIListClear.TabIndex = 6;
            this.ButtonMIDIListClear.Text = "Clear";
            this.ButtonMIDIListClear.UseVisualStyleBackColor = true;
            this.ButtonMIDIListClear.Click += new System.EventHandler(this.ButtonMIDIListClear_Click);
            //
            // ButtonMid2SndConvert
            //
            this.ButtonMid2SndConvert.Location = new System.Drawing.Point(636, 180);
            this.ButtonMid2SndConvert.Name = "ButtonMid2SndConvert";
            this.ButtonMid2SndConvert.Size = new System.Drawing.Size(148, 23);
            this.ButtonMid2SndConvert.TabIndex = 7;
            this.ButtonMid2SndConvert.Text = "Convert";
            this.ButtonMid2SndConvert.UseVisualStyleBackColor = true;
            //
            // TabPageSndPrf
            //
            this.TabPageSndPrf.Controls.Add(this.ToolbarSndPrf);
            this.TabPageSndPrf.Controls.Add(this.LabelSnPrf);
            this.TabPageSndPrf.Controls.Add(this.TextBoxSOUND);
            this.TabPageSndPrf.Controls.Add(this.ButtonOpenSOUNDFile);
            this.TabPageSndPrf.Controls.Add(this.ButtonSndPrf);
            this.TabPageSndPrf.Controls.Add(this.CheckBoxKeepPrf);
            this.TabPageSndPrf.Controls.Add(this.TextBoxSndPrf);
            this.TabPageSndPrf.Location = new System.Drawing.Point(4, 22);
            this.TabPageSndPrf.Name = "TabPageSndPrf";
            this.TabPageSndPrf.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageSndPrf.Size = new System.Drawing.Size(792, 478);
            this.TabPageSndPrf.TabIndex = 6;
            this.TabPageSndPrf.Text = "SOUND Profile";
            this.TabPageSndPrf.UseVisualStyleBackColor = true;
            this.TabPageSndPrf.Click += new System.EventHandler(this.TabPageSndPrf_Click);
            //
            // CheckBoxKeepPrf
            //
            this.CheckBoxKeepPrf.AutoSize = true;
            this.CheckBoxKeepPrf.Location = new System.Drawing.Point(700, 37);
            this.CheckBoxKeepPrf.Name = "CheckBoxKeepPrf";
            this.CheckBoxKeepPrf.Size = new System.Drawing.Size(90, 17);
            this.CheckBoxKeepPrf.TabIndex = 5;
            this.CheckBoxKeepPrf.Text = "Keep Profile";
            this.CheckBoxKeepPrf.UseVisualStyleBackColor = true;
            this.CheckBoxKeepPrf.CheckedChanged += new System.EventHandler(this.CheckBoxKeepPrf_CheckedChanged);
            //
            // LabelSnPrf
            //
            this.LabelSnPrf.AutoSize = true;
            this.LabelSnPrf.Location = new System.Drawing.Point(6, 38);
            this.LabelSnPrf.Name = "LabelSnPrf";
            this.LabelSnPrf.Size = new System.Drawing.Size(80, 13);
            this.LabelSnPrf.TabIndex = 1;
            this.LabelSnPrf.Text = "SOUND File";
            //
            // ButtonSndPrf
            //
            this.ButtonSndPrf.Location = new System.Drawing.Point(622, 33);
            this.ButtonSndPrf.Name = "ButtonSndPrf";
            this.ButtonSndPrf.Size = new System.Drawing.Size(70, 23);
            this.ButtonSndPrf.TabIndex = 4;
            this.ButtonSndPrf.Text = "Profile";
            this.ButtonSndPrf.UseVisualStyleBackColor = true;
            this.ButtonSndPrf.Click += new System.EventHandler(this.ButtonSndPrf_Click);
            //
            // TextBoxSOUND
            //
            this.TextBoxSOUND.AllowDrop = true;
            this.TextBoxSOUND.ContextMenuStrip = this.CntxtMenuSndPrfIn;
            this.TextBoxSOUND.ContextMenu = null;
            this.TextBoxSOUND.Location = new System.Drawing.Point(90, 35);
            this.TextBoxSOUND.Name = "TextBoxSOUND";
            this.TextBoxSOUND.Size = new System.Drawing.Size(400, 20);
            this.TextBoxSOUND.TabIndex = 2;
            this.TextBoxSOUND.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBoxSOUND_DragEnter);
            this.TextBoxSOUND.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBoxSOUND_DragDrop);
            this.TextBoxSOUND.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TextBoxSOUND_MouseDown);
            this.TextBoxSOUND.TextChanged += new System.EventHandler(this.TextBoxSOUND_TextChanged);
            //
            // ToolbarSndPrf
            //
            this.ToolbarSndPrf.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ToolbarSndPrfOpen,
                this.ToolbarSndPrfSave,
                this.ToolbarSndPrfPrint,
                this.ToolStripSeparator13,
                this.ToolbarSndPrfCut,
                this.ToolbarSndPrfCopy,
                this.ToolbarSndPrfPaste,
                this.ToolStripSeparator14,
                this.ToolbarSndPrfUndo,
                this.ToolbarSndPrfRedo,
                this.ToolbarSndPrfSelectAll,
                this.ToolbarSndPrfDelete,
                this.ToolbarSndPrfClear,
                this.toolStripSeparator2,
                this.ToolbarSndPrfHelp});
            this.ToolbarSndPrf.Location = new System.Drawing.Point(3, 3);
            this.ToolbarSndPrf.Name = "ToolbarSndPrf";
            this.ToolbarSndPrf.Size = new System.Drawing.Size(786, 25);
            this.ToolbarSndPrf.TabIndex = 0;
            this.ToolbarSndPrf.Text = "SOUND Profile Toolbar";
            //
            // ToolbarSndPrfOpen
            //
            this.ToolbarSndPrfOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarSndPrfOpen.Name = "ToolbarSndPrfOpen";
            this.ToolbarSndPrfOpen.Size = new System.Drawing.Size(34, 22);
            this.ToolbarSndPrfOpen.Text = "Open";
            this.ToolbarSndPrfOpen.Click += new System.EventHandler(this.ToolbarSndPrfOpen_Click);
            //
            // ToolbarSndPrfSave
            //
            this.ToolbarSndPrfSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarSndPrfSave.Name = "ToolbarSndPrfSave";
            this.ToolbarSndPrfSave.Size = new System.Drawing.Size(34, 22);
            this.ToolbarSndPrfSave.Text = "Save";
            this.ToolbarSndPrfSave.Click += new System.EventHandler(this.ToolbarSndPrfSave_Click);
            //
            // ToolbarSndPrfPrint
            //
            this.ToolbarSndPrfPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarSndPrfPrint.Name = "ToolbarSndPrfPrint";
            this.ToolbarSndPrfPrint.Size = new System.Drawing.Size(40, 22);
            this.ToolbarSndPrfPrint.Text = "Print";
            this.ToolbarSndPrfPrint.Click += new System.EventHandler(this.ToolbarSndPrfPrint_Click);
            //
            // ToolStripSeparator13
            //
            this.ToolStripSeparator13.Name = "ToolStripSeparator13";
            this.ToolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            //
            // ToolbarSndPrfCut
            //
            this.ToolbarSndPrfCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarSndPrfCut.Name = "ToolbarSndPrfCut";
            this.ToolbarSndPrfCut.Size = new System.Drawing.Size(28, 22);
            this.ToolbarSndPrfCut.Text = "Cut";
            this.ToolbarSndPrfCut.Click += new System.EventHandler(this.ToolbarSndPrfCut_Click);
            //
            // ToolbarSndPrfCopy
            //
            this.ToolbarSndPrfCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarSndPrfCopy.Name = "ToolbarSndPrfCopy";
            this.ToolbarSndPrfCopy.Size = new System.Drawing.Size(34, 22);
            this.ToolbarSndPrfCopy.Text = "Copy";
            this.ToolbarSndPrfCopy.Click += new System.EventHandler(this.ToolbarSndPrfCopy_Click);
            //
            // ToolbarSndPrfPaste
            //
            this.ToolbarSndPrfPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarSndPrfPaste.Name = "ToolbarSndPrfPaste";
            this.ToolbarSndPrfPaste.Size = new System.Drawing.Size(40, 22);
            this.ToolbarSndPrfPaste.Text = "Paste";
            this.ToolbarSndPrfPaste.Click += new System.EventHandler(this.ToolbarSndPrfPaste_Click);
            //
            // ToolStripSeparator14
            //
            this.ToolStripSeparator14.Name = "ToolStripSeparator14";
            this.ToolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            //
            // ToolbarSndPrfUndo
            //
            this.ToolbarSndPrfUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarSndPrfUndo.Name = "ToolbarSndPrfUndo";
            this.ToolbarSndPrfUndo.Size = new System.Drawing.Size(34, 22);
            this.ToolbarSndPrfUndo.Text = "Undo";
            this.ToolbarSndPrfUndo.Click += new System.EventHandler(this.ToolbarSndPrfUndo_Click);
            //
            // ToolbarSndPrfRedo
            //
            this.ToolbarSndPrfRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarSndPrfRedo.Name = "ToolbarSndPrfRedo";
            this.ToolbarSndPrfRedo.Size = new System.Drawing.Size(34, 22);
            this.ToolbarSndPrfRedo.Text = "Redo";
            this.ToolbarSndPrfRedo.Click += new System.EventHandler(this.ToolbarSndPrfRedo_Click);
            //
            // ToolbarSndPrfSelectAll
            //
            this.ToolbarSndPrfSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarSndPrfSelectAll.Name = "ToolbarSndPrfSelectAll";
            this.ToolbarSndPrfSelectAll.Size = new System.Drawing.Size(70, 22);
            this.ToolbarSndPrfSelectAll.Text = "Select All";
            this.ToolbarSndPrfSelectAll.Click += new System.EventHandler(this.ToolbarSndPrfSelectAll_Click);
            //
            // ToolbarSndPrfDelete
            //
            this.ToolbarSndPrfDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarSndPrfDelete.Name = "ToolbarSndPrfDelete";
            this.ToolbarSndPrfDelete.Size = new System.Drawing.Size(46, 22);
            this.ToolbarSndPrfDelete.Text = "Delete";
            this.ToolbarSndPrfDelete.Click += new System.EventHandler(this.ToolbarSndPrfDelete_Click);
            //
            // ToolbarSndPrfClear
            //
            this.ToolbarSndPrfClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarSndPrfClear.Name = "ToolbarSndPrfClear";
            this.ToolbarSndPrfClear.Size = new System.Drawing.Size(40, 22);
            this.ToolbarSndPrfClear.Text = "Clear";
            this.ToolbarSndPrfClear.Click += new System.EventHandler(this.ToolbarSndPrfClear_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            //
            // ToolbarSndPrfHelp
            //
            this.ToolbarSndPrfHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarSndPrfHelp.Name = "ToolbarSndPrfHelp";
            this.ToolbarSndPrfHelp.Size = new System.Drawing.Size(34, 22);
            this.ToolbarSndPrfHelp.Text = "Help";
            this.ToolbarSndPrfHelp.Click += new System.EventHandler(this.ToolbarSndPrfHelp_Click);
            //
            // ButtonOpenSOUNDFile
            //
            this.ButtonOpenSOUNDFile.Location = new System.Drawing.Point(496, 33);
            this.ButtonOpenSOUNDFile.Name = "ButtonOpenSOUNDFile";
            this.ButtonOpenSOUNDFile.Size = new System.Drawing.Size(120, 23);
            this.ButtonOpenSOUNDFile.TabIndex = 3;
            this.ButtonOpenSOUNDFile.Text = "Open SOUND File";
            this.ButtonOpenSOUNDFile.UseVisualStyleBackColor = true;
            this.ButtonOpenSOUNDFile.Click += new System.EventHandler(this.ButtonOpenSOUNDFile_Click);
            //
            // TextBoxSndPrf
            //
            this.TextBoxSndPrf.ContextMenuStrip = this.CntxtMenuSndPrf;
            this.TextBoxSndPrf.ContextMenu = null;
            this.TextBoxSndPrf.Location = new System.Drawing.Point(6, 62);
            this.TextBoxSndPrf.Multiline = true;
            this.TextBoxSndPrf.Name = "TextBoxSndPrf";
            this.TextBoxSndPrf.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextBoxSndPrf.Size = new System.Drawing.Size(780, 410);
            this.TextBoxSndPrf.TabIndex = 6;
            this.TextBoxSndPrf.WordWrap = false;
            this.TextBoxSndPrf.Click += new System.EventHandler(this.TextBoxSndPrf_Click);
            this.TextBoxSndPrf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TextBoxSndPrf_MouseDown);
            this.TextBoxSndPrf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TextBoxSndPrf_MouseUp);
            this.TextBoxSndPrf.TextChanged += new System.EventHandler(this.TextBoxSndPrf_TextChanged);
            //
            // TabSCIWiki
            //
            this.TabSCIWiki.Controls.Add(this.WebBrowser);
            this.TabSCIWiki.Location = new System.Drawing.Point(4, 22);
            this.TabSCIWiki.Name = "TabSCIWiki";
            this.TabSCIWiki.Padding = new System.Windows.Forms.Padding(3);
            this.TabSCIWiki.Size = new System.Drawing.Size(792, 478);
            this.TabSCIWiki.TabIndex = 7;
            this.TabSCIWiki.Text = "SCI Wiki";
            this.TabSCIWiki.UseVisualStyleBackColor = true;
            this.TabSCIWiki.Click += new System.EventHandler(this.TabSCIWiki_Click);
            //
            // WebBrowser
            //
            this.WebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser.Location = new System.Drawing.Point(3, 3);
            this.WebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser.Name = "WebBrowser";
            this.WebBrowser.Size = new System.Drawing.Size(786, 472);
            this.WebBrowser.TabIndex = 0;
            //
            // TabScratch
            //
            this.TabScratch.Controls.Add(this.ToolBarScratch);
            this.TabScratch.Controls.Add(this.CheckBoxKeepNotes);
            this.TabScratch.Controls.Add(this.TextBoxScratch);
            this.TabScratch.Location = new System.Drawing.Point(4, 22);
            this.TabScratch.Name = "TabScratch";
            this.TabScratch.Padding = new System.Windows.Forms.Padding(3);
            this.TabScratch.Size = new System.Drawing.Size(792, 478);
            this.TabScratch.TabIndex = 8;
            this.TabScratch.Text = "Scratch";
            this.TabScratch.UseVisualStyleBackColor = true;
            this.TabScratch.Click += new System.EventHandler(this.TabScratch_Click);
            //
            // CheckBoxKeepNotes
            //
            this.CheckBoxKeepNotes.AutoSize = true;
            this.CheckBoxKeepNotes.Location = new System.Drawing.Point(6, 36);
            this.CheckBoxKeepNotes.Name = "CheckBoxKeepNotes";
            this.CheckBoxKeepNotes.Size = new System.Drawing.Size(100, 17);
            this.CheckBoxKeepNotes.TabIndex = 1;
            this.CheckBoxKeepNotes.Text = "Keep Notes";
            this.CheckBoxKeepNotes.UseVisualStyleBackColor = true;
            this.CheckBoxKeepNotes.CheckedChanged += new System.EventHandler(this.CheckBoxKeepNotes_CheckedChanged);
            //
            // TextBoxScratch
            //
            this.TextBoxScratch.ContextMenuStrip = this.CntxtMenuScratch;
            this.TextBoxScratch.ContextMenu = null;
            this.TextBoxScratch.Location = new System.Drawing.Point(6, 60);
            this.TextBoxScratch.Multiline = true;
            this.TextBoxScratch.Name = "TextBoxScratch";
            this.TextBoxScratch.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxScratch.Size = new System.Drawing.Size(780, 412);
            this.TextBoxScratch.TabIndex = 2;
            this.TextBoxScratch.Click += new System.EventHandler(this.TextBoxScratch_Click);
            this.TextBoxScratch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxScratch_KeyDown);
            this.TextBoxScratch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxScratch_KeyUp);
            this.TextBoxScratch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TextBoxScratch_MouseDown);
            //
            // ToolBarScratch
            //
            this.ToolBarScratch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ToolbarScratchOpen,
                this.ToolbarScratchSave,
                this.ToolbarScratchPrint,
                this.toolStripSeparator,
                this.ToolbarScratchCut,
                this.ToolbarScratchCopy,
                this.ToolbarScratchPaste,
                this.toolStripSeparator1,
                this.ToolbarScratchUnDo,
                this.ToolbarScratchReDo,
                this.ToolbarScratchSelectAll,
                this.ToolbarScratchDelete,
                this.ToolbarScratchClear});
            this.ToolBarScratch.Location = new System.Drawing.Point(3, 3);
            this.ToolBarScratch.Name = "ToolBarScratch";
            this.ToolBarScratch.Size = new System.Drawing.Size(786, 25);
            this.ToolBarScratch.TabIndex = 0;
            this.ToolBarScratch.Text = "Scratch Toolbar";
            //
            // ToolbarScratchOpen
            //
            this.ToolbarScratchOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarScratchOpen.Name = "ToolbarScratchOpen";
            this.ToolbarScratchOpen.Size = new System.Drawing.Size(34, 22);
            this.ToolbarScratchOpen.Text = "Open";
            this.ToolbarScratchOpen.Click += new System.EventHandler(this.ToolbarScratchOpen_Click);
            //
            // ToolbarScratchSave
            //
            this.ToolbarScratchSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarScratchSave.Name = "ToolbarScratchSave";
            this.ToolbarScratchSave.Size = new System.Drawing.Size(34, 22);
            this.ToolbarScratchSave.Text = "Save";
            this.ToolbarScratchSave.Click += new System.EventHandler(this.ToolbarScratchSave_Click);
            //
            // ToolbarScratchPrint
            //
            this.ToolbarScratchPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarScratchPrint.Name = "ToolbarScratchPrint";
            this.ToolbarScratchPrint.Size = new System.Drawing.Size(40, 22);
            this.ToolbarScratchPrint.Text = "Print";
            this.ToolbarScratchPrint.Click += new System.EventHandler(this.ToolbarScratchPrint_Click);
            //
            // toolStripSeparator
            //
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            //
            // ToolbarScratchCut
            //
            this.ToolbarScratchCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarScratchCut.Name = "ToolbarScratchCut";
            this.ToolbarScratchCut.Size = new System.Drawing.Size(28, 22);
            this.ToolbarScratchCut.Text = "Cut";
            this.ToolbarScratchCut.Click += new System.EventHandler(this.ToolbarScratchCut_Click);
            //
            // ToolbarScratchCopy
            //
            this.ToolbarScratchCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarScratchCopy.Name = "ToolbarScratchCopy";
            this.ToolbarScratchCopy.Size = new System.Drawing.Size(34, 22);
            this.ToolbarScratchCopy.Text = "Copy";
            this.ToolbarScratchCopy.Click += new System.EventHandler(this.ToolbarScratchCopy_Click);
            //
            // ToolbarScratchPaste
            //
            this.ToolbarScratchPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarScratchPaste.Name = "ToolbarScratchPaste";
            this.ToolbarScratchPaste.Size = new System.Drawing.Size(40, 22);
            this.ToolbarScratchPaste.Text = "Paste";
            this.ToolbarScratchPaste.Click += new System.EventHandler(this.ToolbarScratchPaste_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            //
            // ToolbarScratchUnDo
            //
            this.ToolbarScratchUnDo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarScratchUnDo.Name = "ToolbarScratchUnDo";
            this.ToolbarScratchUnDo.Size = new System.Drawing.Size(34, 22);
            this.ToolbarScratchUnDo.Text = "Undo";
            this.ToolbarScratchUnDo.Click += new System.EventHandler(this.ToolbarScratchUnDo_Click);
            //
            // ToolbarScratchReDo
            //
            this.ToolbarScratchReDo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarScratchReDo.Name = "ToolbarScratchReDo";
            this.ToolbarScratchReDo.Size = new System.Drawing.Size(34, 22);
            this.ToolbarScratchReDo.Text = "Redo";
            this.ToolbarScratchReDo.Click += new System.EventHandler(this.ToolbarScratchReDo_Click);
            //
            // ToolbarScratchSelectAll
            //
            this.ToolbarScratchSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarScratchSelectAll.Name = "ToolbarScratchSelectAll";
            this.ToolbarScratchSelectAll.Size = new System.Drawing.Size(70, 22);
            this.ToolbarScratchSelectAll.Text = "Select All";
            this.ToolbarScratchSelectAll.Click += new System.EventHandler(this.ToolbarScratchSelectAll_Click);
            //
            // ToolbarScratchDelete
            //
            this.ToolbarScratchDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarScratchDelete.Name = "ToolbarScratchDelete";
            this.ToolbarScratchDelete.Size = new System.Drawing.Size(46, 22);
            this.ToolbarScratchDelete.Text = "Delete";
            this.ToolbarScratchDelete.Click += new System.EventHandler(this.ToolbarScratchDelete_Click);
            //
            // ToolbarScratchClear
            //
            this.ToolbarScratchClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolbarScratchClear.Name = "ToolbarScratchClear";
            this.ToolbarScratchClear.Size = new System.Drawing.Size(40, 22);
            this.ToolbarScratchClear.Text = "Clear";
            this.ToolbarScratchClear.Click += new System.EventHandler(this.ToolbarScratchClear_Click);
            //
            // ImageList1
            //
            this.ImageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ImageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("ImageList1.Image0"))));
            this.ImageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("ImageList1.Image1"))));
            this.ImageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("ImageList1.Image2"))));
            this.ImageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("ImageList1.Image3"))));
            this.ImageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("ImageList1.Image4"))));
            this.ImageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("ImageList1.Image5"))));
            this.ImageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("ImageList1.Image6"))));
            this.ImageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("ImageList1.Image7"))));
            this.ImageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("ImageList1.Image8"))));
            //
            // CntxtMenuScratch
            //
            this.CntxtMenuScratch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.CntxtMenuScratchUndo,
                this.CntxtMenuScratchRedo,
                this.ToolStripSeparator9,
                this.CntxtMenuScratchCut,
                this.CntxtMenuScratchCopy,
                this.CntxtMenuScratchPaste,
                this.CntxtMenuScratchDel,
                this.ToolStripSeparator10,
                this.CntxtMenuScratchSelectAll});
            this.CntxtMenuScratch.Name = "CntxtMenuScratch";
            this.CntxtMenuScratch.Size = new System.Drawing.Size(181, 170);
            //
            // CntxtMenuScratchUndo
            //
            this.CntxtMenuScratchUndo.Name = "CntxtMenuScratchUndo";
            this.CntxtMenuScratchUndo.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuScratchUndo.Text = "Undo";
            this.CntxtMenuScratchUndo.Click += new System.EventHandler(this.ToolbarScratchUnDo_Click);
            //
            // CntxtMenuScratchRedo
            //
            this.CntxtMenuScratchRedo.Name = "CntxtMenuScratchRedo";
            this.CntxtMenuScratchRedo.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuScratchRedo.Text = "Redo";
            this.CntxtMenuScratchRedo.Click += new System.EventHandler(this.ToolbarScratchReDo_Click);
            //
            // ToolStripSeparator9
            //
            this.ToolStripSeparator9.Name = "ToolStripSeparator9";
            this.ToolStripSeparator9.Size = new System.Drawing.Size(177, 6);
            //
            // CntxtMenuScratchCut
            //
            this.CntxtMenuScratchCut.Name = "CntxtMenuScratchCut";
            this.CntxtMenuScratchCut.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuScratchCut.Text = "Cut";
            this.CntxtMenuScratchCut.Click += new System.EventHandler(this.ToolbarScratchCut_Click);
            //
            // CntxtMenuScratchCopy
            //
            this.CntxtMenuScratchCopy.Name = "CntxtMenuScratchCopy";
            this.CntxtMenuScratchCopy.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuScratchCopy.Text = "Copy";
            this.CntxtMenuScratchCopy.Click += new System.EventHandler(this.ToolbarScratchCopy_Click);
            //
            // CntxtMenuScratchPaste
            //
            this.CntxtMenuScratchPaste.Name = "CntxtMenuScratchPaste";
            this.CntxtMenuScratchPaste.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuScratchPaste.Text = "Paste";
            this.CntxtMenuScratchPaste.Click += new System.EventHandler(this.ToolbarScratchPaste_Click);
            //
            // CntxtMenuScratchDel
            //
            this.CntxtMenuScratchDel.Name = "CntxtMenuScratchDel";
            this.CntxtMenuScratchDel.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuScratchDel.Text = "Delete";
            this.CntxtMenuScratchDel.Click += new System.EventHandler(this.ToolbarScratchDelete_Click);
            //
            // ToolStripSeparator10
            //
            this.ToolStripSeparator10.Name = "ToolStripSeparator10";
            this.ToolStripSeparator10.Size = new System.Drawing.Size(177, 6);
            //
            // CntxtMenuScratchSelectAll
            //
            this.CntxtMenuScratchSelectAll.Name = "CntxtMenuScratchSelectAll";
            this.CntxtMenuScratchSelectAll.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuScratchSelectAll.Text = "Select All";
            this.CntxtMenuScratchSelectAll.Click += new System.EventHandler(this.ToolbarScratchSelectAll_Click);
            //
            // CntxtMenuLaunchbar
            //
            this.CntxtMenuLaunchbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.CustomizeLaunchbarItems});
            this.CntxtMenuLaunchbar.Name = "CntxtMenuLaunchbar";
            this.CntxtMenuLaunchbar.Size = new System.Drawing.Size(181, 26);
            //
            // CustomizeLaunchbarItems
            //
            this.CustomizeLaunchbarItems.Name = "CustomizeLaunchbarItems";
            this.CustomizeLaunchbarItems.Size = new System.Drawing.Size(180, 22);
            this.CustomizeLaunchbarItems.Text = "Customize Launchbar Items";
            this.CustomizeLaunchbarItems.Click += new System.EventHandler(this.CustomizeLaunchbarItems_Click);
            //
            // PrintPreviewDialog
            //
            this.PrintPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.PrintPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.PrintPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.PrintPreviewDialog.Document = this.PrintDocument;
            this.PrintPreviewDialog.Enabled = true;
            this.PrintPreviewDialog.Name = "PrintPreviewDialog";
            this.PrintPreviewDialog.Visible = false;
            //
            // PrintDocument
            //
            this.PrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdoc_PrintPage);
            //
            // PrintDialog
            //
            this.PrintDialog.Document = this.PrintDocument;
            this.PrintDialog.UseEXDialog = true;
            //
            // CntxtMenuAddWav
            //
            this.CntxtMenuAddWav.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.CntxtMenuWAVListPreview,
                this.CntxtMenuWAVListStop,
                this.CntxtMenuWAVListEdit,
                this.CntxtMenuWAVListRemove,
                this.CntxtMenuWAVListClear,
                this.CntxtMenuWAVListProp});
            this.CntxtMenuAddWav.Name = "CntxtMenuAddWav";
            this.CntxtMenuAddWav.Size = new System.Drawing.Size(181, 136);
            //
            // CntxtMenuWAVListPreview
            //
            this.CntxtMenuWAVListPreview.Enabled = false;
            this.CntxtMenuWAVListPreview.Name = "CntxtMenuWAVListPreview";
            this.CntxtMenuWAVListPreview.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuWAVListPreview.Text = "Preview";
            this.CntxtMenuWAVListPreview.Click += new System.EventHandler(this.CntxtMenuWAVListPreview_Click);
            //
            // CntxtMenuWAVListStop
            //
            this.CntxtMenuWAVListStop.Enabled = false;
            this.CntxtMenuWAVListStop.Name = "CntxtMenuWAVListStop";
            this.CntxtMenuWAVListStop.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuWAVListStop.Text = "Stop";
            this.CntxtMenuWAVListStop.Click += new System.EventHandler(this.CntxtMenuWAVListStop_Click);
            //
            // CntxtMenuWAVListEdit
            //
            this.CntxtMenuWAVListEdit.Enabled = false;
            this.CntxtMenuWAVListEdit.Name = "CntxtMenuWAVListEdit";
            this.CntxtMenuWAVListEdit.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuWAVListEdit.Text = "Edit";
            this.CntxtMenuWAVListEdit.Click += new System.EventHandler(this.CntxtMenuWAVListEdit_Click);
            //
            // CntxtMenuWAVListRemove
            //
            this.CntxtMenuWAVListRemove.Enabled = false;
            this.CntxtMenuWAVListRemove.Name = "CntxtMenuWAVListRemove";
            this.CntxtMenuWAVListRemove.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuWAVListRemove.Text = "Remove";
            this.CntxtMenuWAVListRemove.Click += new System.EventHandler(this.CntxtMenuWAVListRemove_Click);
            //
            // CntxtMenuWAVListClear
            //
            this.CntxtMenuWAVListClear.Enabled = false;
            this.CntxtMenuWAVListClear.Name = "CntxtMenuWAVListClear";
            this.CntxtMenuWAVListClear.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuWAVListClear.Text = "Clear";
            this.CntxtMenuWAVListClear.Click += new System.EventHandler(this.CntxtMenuWAVListClear_Click);
            //
            // CntxtMenuWAVListProp
            //
            this.CntxtMenuWAVListProp.Enabled = false;
            this.CntxtMenuWAVListProp.Name = "CntxtMenuWAVListProp";
            this.CntxtMenuWAVListProp.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuWAVListProp.Text = "Properties";
            this.CntxtMenuWAVListProp.Click += new System.EventHandler(this.CntxtMenuWAVListProp_Click);
            //
            // CntxtMenuBnk2Pat
            //
            this.CntxtMenuBnk2Pat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.CntxtMenuBNKListEdit,
                this.CntxtMenuBNKListRemove,
                this.CntxtMenuBNKListClear,
                this.CntxtMenuBNKListProp});
            this.CntxtMenuBnk2Pat.Name = "CntxtMenuBnk2Pat";
            this.CntxtMenuBnk2Pat.Size = new System.Drawing.Size(181, 92);
            //
            // CntxtMenuBNKListEdit
            //
            this.CntxtMenuBNKListEdit.Name = "CntxtMenuBNKListEdit";
            this.CntxtMenuBNKListEdit.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuBNKListEdit.Text = "Edit";
            //
            // CntxtMenuBNKListRemove
            //
            this.CntxtMenuBNKListRemove.Name = "CntxtMenuBNKListRemove";
            this.CntxtMenuBNKListRemove.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuBNKListRemove.Text = "Remove";
            this.CntxtMenuBNKListRemove.Click += new System.EventHandler(this.CntxtMenuBNKListRemove_Click);
            //
            // CntxtMenuBNKListClear
            //
            this.CntxtMenuBNKListClear.Name = "CntxtMenuBNKListClear";
            this.CntxtMenuBNKListClear.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuBNKListClear.Text = "Clear";
            this.CntxtMenuBNKListClear.Click += new System.EventHandler(this.CntxtMenuBNKListClear_Click);
            //
            // CntxtMenuBNKListProp
            //
            this.CntxtMenuBNKListProp.Name = "CntxtMenuBNKListProp";
            this.CntxtMenuBNKListProp.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuBNKListProp.Text = "Properties";
            this.CntxtMenuBNKListProp.Click += new System.EventHandler(this.CntxtMenuBNKListProp_Click);
            //
            // CntxtMenuPat2Bnk
            //
            this.CntxtMenuPat2Bnk.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.CntxtMenuPATCHListEdit,
                this.CntxtMenuPATCHListRemove,
                this.CntxtMenuPATCHListClear,
                this.CntxtMenuPATCHListProp});
            this.CntxtMenuPat2Bnk.Name = "CntxtMenuPat2Bnk";
            this.CntxtMenuPat2Bnk.Size = new System.Drawing.Size(181, 92);
            //
            // CntxtMenuPATCHListEdit
            //
            this.CntxtMenuPATCHListEdit.Name = "CntxtMenuPATCHListEdit";
            this.CntxtMenuPATCHListEdit.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuPATCHListEdit.Text = "Edit";
            this.CntxtMenuPATCHListEdit.Click += new System.EventHandler(this.CntxtMenuPATCHListEdit_Click);
            //
            // CntxtMenuPATCHListRemove
            //
            this.CntxtMenuPATCHListRemove.Name = "CntxtMenuPATCHListRemove";
            this.CntxtMenuPATCHListRemove.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuPATCHListRemove.Text = "Remove";
            this.CntxtMenuPATCHListRemove.Click += new System.EventHandler(this.CntxtMenuPATCHListRemove_Click);
            //
            // CntxtMenuPATCHListClear
            //
            this.CntxtMenuPATCHListClear.Name = "CntxtMenuPATCHListClear";
            this.CntxtMenuPATCHListClear.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuPATCHListClear.Text = "Clear";
            this.CntxtMenuPATCHListClear.Click += new System.EventHandler(this.CntxtMenuPATCHListClear_Click);
            //
            // CntxtMenuPATCHListProp
            //
            this.CntxtMenuPATCHListProp.Name = "CntxtMenuPATCHListProp";
            this.CntxtMenuPATCHListProp.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuPATCHListProp.Text = "Properties";
            this.CntxtMenuPATCHListProp.Click += new System.EventHandler(this.CntxtMenuPATCHListProp_Click);
            //
            // CntxtMenuSndPrf
            //
            this.CntxtMenuSndPrf.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.CntxtMenuSndPrfUndo,
                this.CntxtMenuSndPrfRedo,
                this.ToolStripSeparator11,
                this.CntxtMenuSndPrfCut,
                this.CntxtMenuSndPrfCopy,
                this.CntxtMenuSndPrfPaste,
                this.CntxtMenuSndPrfDel,
                this.ToolStripSeparator12,
                this.CntxtMenuSndPrfSelectAll,
                this.CntxtMenuSndPrfClear});
            this.CntxtMenuSndPrf.Name = "CntxtMenuSndPrf";
            this.CntxtMenuSndPrf.Size = new System.Drawing.Size(181, 192);
            //
            // CntxtMenuSndPrfUndo
            //
            this.CntxtMenuSndPrfUndo.Name = "CntxtMenuSndPrfUndo";
            this.CntxtMenuSndPrfUndo.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfUndo.Text = "Undo";
            this.CntxtMenuSndPrfUndo.Click += new System.EventHandler(this.CntxtMenuSndPrfUndo_Click);
            //
            // CntxtMenuSndPrfRedo
            //
            this.CntxtMenuSndPrfRedo.Name = "CntxtMenuSndPrfRedo";
            this.CntxtMenuSndPrfRedo.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfRedo.Text = "Redo";
            this.CntxtMenuSndPrfRedo.Click += new System.EventHandler(this.CntxtMenuSndPrfRedo_Click);
            //
            // ToolStripSeparator11
            //
            this.ToolStripSeparator11.Name = "ToolStripSeparator11";
            this.ToolStripSeparator11.Size = new System.Drawing.Size(177, 6);
            //
            // CntxtMenuSndPrfCut
            //
            this.CntxtMenuSndPrfCut.Name = "CntxtMenuSndPrfCut";
            this.CntxtMenuSndPrfCut.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfCut.Text = "Cut";
            this.CntxtMenuSndPrfCut.Click += new System.EventHandler(this.CntxtMenuSndPrfCut_Click);
            //
            // CntxtMenuSndPrfCopy
            //
            this.CntxtMenuSndPrfCopy.Name = "CntxtMenuSndPrfCopy";
            this.CntxtMenuSndPrfCopy.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfCopy.Text = "Copy";
            this.CntxtMenuSndPrfCopy.Click += new System.EventHandler(this.CntxtMenuSndPrfCopy_Click);
            //
            // CntxtMenuSndPrfPaste
            //
            this.CntxtMenuSndPrfPaste.Name = "CntxtMenuSndPrfPaste";
            this.CntxtMenuSndPrfPaste.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfPaste.Text = "Paste";
            this.CntxtMenuSndPrfPaste.Click += new System.EventHandler(this.CntxtMenuSndPrfPaste_Click);
            //
            // CntxtMenuSndPrfDel
            //
            this.CntxtMenuSndPrfDel.Name = "CntxtMenuSndPrfDel";
            this.CntxtMenuSndPrfDel.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfDel.Text = "Delete";
            this.CntxtMenuSndPrfDel.Click += new System.EventHandler(this.CntxtMenuSndPrfDel_Click);
            //
            // ToolStripSeparator12
            //
            this.ToolStripSeparator12.Name = "ToolStripSeparator12";
            this.ToolStripSeparator12.Size = new System.Drawing.Size(177, 6);
            //
            // CntxtMenuSndPrfSelectAll
            //
            this.CntxtMenuSndPrfSelectAll.Name = "CntxtMenuSndPrfSelectAll";
            this.CntxtMenuSndPrfSelectAll.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfSelectAll.Text = "Select All";
            this.CntxtMenuSndPrfSelectAll.Click += new System.EventHandler(this.CntxtMenuSndPrfSelectAll_Click);
            //
            // CntxtMenuSndPrfClear
            //
            this.CntxtMenuSndPrfClear.Name = "CntxtMenuSndPrfClear";
            this.CntxtMenuSndPrfClear.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfClear.Text = "Clear";
            this.CntxtMenuSndPrfClear.Click += new System.EventHandler(this.CntxtMenuSndPrfClear_Click);
            //
            // CntxtMenuSndPrfIn
            //
            this.CntxtMenuSndPrfIn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.CntxtMenuSndPrfInUndo,
                this.CntxtMenuSndPrfInRedo,
                this.ToolStripSeparator16,
                this.CntxtMenuSndPrfInCut,
                this.CntxtMenuSndPrfInCopy,
                this.CntxtMenuSndPrfInPaste,
                this.CntxtMenuSndPrfInDel,
                this.ToolStripSeparator17,
                this.CntxtMenuSndPrfInSelectAll,
                this.CntxtMenuSndPrfInClear});
            this.CntxtMenuSndPrfIn.Name = "CntxtMenuSndPrfIn";
            this.CntxtMenuSndPrfIn.Size = new System.Drawing.Size(181, 192);
            //
            // CntxtMenuSndPrfInUndo
            //
            this.CntxtMenuSndPrfInUndo.Name = "CntxtMenuSndPrfInUndo";
            this.CntxtMenuSndPrfInUndo.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfInUndo.Text = "Undo";
            this.CntxtMenuSndPrfInUndo.Click += new System.EventHandler(this.CntxtMenuSndPrfInUndo_Click);
            //
            // CntxtMenuSndPrfInRedo
            //
            this.CntxtMenuSndPrfInRedo.Name = "CntxtMenuSndPrfInRedo";
            this.CntxtMenuSndPrfInRedo.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfInRedo.Text = "Redo";
            this.CntxtMenuSndPrfInRedo.Click += new System.EventHandler(this.CntxtMenuSndPrfInRedo_Click);
            //
            // ToolStripSeparator16
            //
            this.ToolStripSeparator16.Name = "ToolStripSeparator16";
            this.ToolStripSeparator16.Size = new System.Drawing.Size(177, 6);
            //
            // CntxtMenuSndPrfInCut
            //
            this.CntxtMenuSndPrfInCut.Name = "CntxtMenuSndPrfInCut";
            this.CntxtMenuSndPrfInCut.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfInCut.Text = "Cut";
            this.CntxtMenuSndPrfInCut.Click += new System.EventHandler(this.CntxtMenuSndPrfInCut_Click);
            //
            // CntxtMenuSndPrfInCopy
            //
            this.CntxtMenuSndPrfInCopy.Name = "CntxtMenuSndPrfInCopy";
            this.CntxtMenuSndPrfInCopy.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfInCopy.Text = "Copy";
            this.CntxtMenuSndPrfInCopy.Click += new System.EventHandler(this.CntxtMenuSndPrfInCopy_Click);
            //
            // CntxtMenuSndPrfInPaste
            //
            this.CntxtMenuSndPrfInPaste.Name = "CntxtMenuSndPrfInPaste";
            this.CntxtMenuSndPrfInPaste.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfInPaste.Text = "Paste";
            this.CntxtMenuSndPrfInPaste.Click += new System.EventHandler(this.CntxtMenuSndPrfInPaste_Click);
            //
            // CntxtMenuSndPrfInDel
            //
            this.CntxtMenuSndPrfInDel.Name = "CntxtMenuSndPrfInDel";
            this.CntxtMenuSndPrfInDel.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfInDel.Text = "Delete";
            this.CntxtMenuSndPrfInDel.Click += new System.EventHandler(this.CntxtMenuSndPrfInDel_Click);
            //
            // ToolStripSeparator17
            //
            this.ToolStripSeparator17.Name = "ToolStripSeparator17";
            this.ToolStripSeparator17.Size = new System.Drawing.Size(177, 6);
            //
            // CntxtMenuSndPrfInSelectAll
            //
            this.CntxtMenuSndPrfInSelectAll.Name = "CntxtMenuSndPrfInSelectAll";
            this.CntxtMenuSndPrfInSelectAll.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfInSelectAll.Text = "Select All";
            this.CntxtMenuSndPrfInSelectAll.Click += new System.EventHandler(this.CntxtMenuSndPrfInSelectAll_Click);
            //
            // CntxtMenuSndPrfInClear
            //
            this.CntxtMenuSndPrfInClear.Name = "CntxtMenuSndPrfInClear";
            this.CntxtMenuSndPrfInClear.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSndPrfInClear.Text = "Clear";
            this.CntxtMenuSndPrfInClear.Click += new System.EventHandler(this.CntxtMenuSndPrfInClear_Click);
            //
            // CntxtMenuMid2Snd
            //
            this.CntxtMenuMid2Snd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.CntxtMenuMIDIListPreview,
                this.CntxtMenuMIDIListStop,
                this.CntxtMenuMIDIListEdit,
                this.CntxtMenuMIDIListRemove,
                this.CntxtMenuMIDIListClear,
                this.CntxtMenuMIDIListProp});
            this.CntxtMenuMid2Snd.Name = "CntxtMenuMid2Snd";
            this.CntxtMenuMid2Snd.Size = new System.Drawing.Size(181, 136);
            //
            // CntxtMenuMIDIListPreview
            //
            this.CntxtMenuMIDIListPreview.Name = "CntxtMenuMIDIListPreview";
            this.CntxtMenuMIDIListPreview.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuMIDIListPreview.Text = "Preview";
            //
            // CntxtMenuMIDIListStop
            //
            this.CntxtMenuMIDIListStop.Name = "CntxtMenuMIDIListStop";
            this.CntxtMenuMIDIListStop.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuMIDIListStop.Text = "Stop";
            //
            // CntxtMenuMIDIListEdit
            //
            this.CntxtMenuMIDIListEdit.Name = "CntxtMenuMIDIListEdit";
            this.CntxtMenuMIDIListEdit.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuMIDIListEdit.Text = "Edit";
            //
            // CntxtMenuMIDIListRemove
            //
            this.CntxtMenuMIDIListRemove.Name = "CntxtMenuMIDIListRemove";
            this.CntxtMenuMIDIListRemove.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuMIDIListRemove.Text = "Remove";
            //
            // CntxtMenuMIDIListClear
            //
            this.CntxtMenuMIDIListClear.Name = "CntxtMenuMIDIListClear";
            this.CntxtMenuMIDIListClear.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuMIDIListClear.Text = "Clear";
            //
            // CntxtMenuMIDIListProp
            //
            this.CntxtMenuMIDIListProp.Name = "CntxtMenuMIDIListProp";
            this.CntxtMenuMIDIListProp.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuMIDIListProp.Text = "Properties";
            //
            // CntxtMenuSnd2Mid
            //
            this.CntxtMenuSnd2Mid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.CntxtMenuSOUNDListEdit,
                this.CntxtMenuSOUNDListProfile,
                this.CntxtMenuSOUNDListRemove,
                this.CntxtMenuSOUNDListClear,
                this.CntxtMenuSOUNDListProp});
            this.CntxtMenuSnd2Mid.Name = "CntxtMenuSnd2Mid";
            this.CntxtMenuSnd2Mid.Size = new System.Drawing.Size(181, 114);
            //
            // CntxtMenuSOUNDListEdit
            //
            this.CntxtMenuSOUNDListEdit.Name = "CntxtMenuSOUNDListEdit";
            this.CntxtMenuSOUNDListEdit.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSOUNDListEdit.Text = "Edit";
            this.CntxtMenuSOUNDListEdit.Click += new System.EventHandler(this.CntxtMenuSOUNDListEdit_Click);
            //
            // CntxtMenuSOUNDListProfile
            //
            this.CntxtMenuSOUNDListProfile.Name = "CntxtMenuSOUNDListProfile";
            this.CntxtMenuSOUNDListProfile.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSOUNDListProfile.Text = "Profile";
            this.CntxtMenuSOUNDListProfile.Click += new System.EventHandler(this.CntxtMenuSOUNDListProfile_Click);
            //
            // CntxtMenuSOUNDListRemove
            //
            this.CntxtMenuSOUNDListRemove.Name = "CntxtMenuSOUNDListRemove";
            this.CntxtMenuSOUNDListRemove.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSOUNDListRemove.Text = "Remove";
            this.CntxtMenuSOUNDListRemove.Click += new System.EventHandler(this.CntxtMenuSOUNDListRemove_Click);
            //
            // CntxtMenuSOUNDListClear
            //
            this.CntxtMenuSOUNDListClear.Name = "CntxtMenuSOUNDListClear";
            this.CntxtMenuSOUNDListClear.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSOUNDListClear.Text = "Clear";
            this.CntxtMenuSOUNDListClear.Click += new System.EventHandler(this.CntxtMenuSOUNDListClear_Click);
            //
            // CntxtMenuSOUNDListProp
            //
            this.CntxtMenuSOUNDListProp.Name = "CntxtMenuSOUNDListProp";
            this.CntxtMenuSOUNDListProp.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSOUNDListProp.Text = "Properties";
            this.CntxtMenuSOUNDListProp.Click += new System.EventHandler(this.CntxtMenuSOUNDListProp_Click);
            //
            // CntxtMenuExWAV
            //
            this.CntxtMenuExWAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.CntxtMenuSOUNDXListEditSB,
                this.CntxtMenuSOUNDXListProfile,
                this.CntxtMenuSOUNDXListRemove,
                this.CntxtMenuSOUNDXListClear,
                this.CntxtMenuSOUNDXListProp});
            this.CntxtMenuExWAV.Name = "CntxtMenuExWAV";
            this.CntxtMenuExWAV.Size = new System.Drawing.Size(181, 114);
            //
            // CntxtMenuSOUNDXListEditSB
            //
            this.CntxtMenuSOUNDXListEditSB.Name = "CntxtMenuSOUNDXListEditSB";
            this.CntxtMenuSOUNDXListEditSB.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSOUNDXListEditSB.Text = "Edit in SBANK";
            //
            // CntxtMenuSOUNDXListProfile
            //
            this.CntxtMenuSOUNDXListProfile.Name = "CntxtMenuSOUNDXListProfile";
            this.CntxtMenuSOUNDXListProfile.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSOUNDXListProfile.Text = "Profile";
            this.CntxtMenuSOUNDXListProfile.Click += new System.EventHandler(this.CntxtMenuSOUNDListProfile_Click);
            //
            // CntxtMenuSOUNDXListRemove
            //
            this.CntxtMenuSOUNDXListRemove.Name = "CntxtMenuSOUNDXListRemove";
            this.CntxtMenuSOUNDXListRemove.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSOUNDXListRemove.Text = "Remove";
            this.CntxtMenuSOUNDXListRemove.Click += new System.EventHandler(this.ButtonSOUNDFileXListRemove_Click);
            //
            // CntxtMenuSOUNDXListClear
            //
            this.CntxtMenuSOUNDXListClear.Name = "CntxtMenuSOUNDXListClear";
            this.CntxtMenuSOUNDXListClear.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSOUNDXListClear.Text = "Clear";
            this.CntxtMenuSOUNDXListClear.Click += new System.EventHandler(this.ButtonSOUNDFileXListClear_Click);
            //
            // CntxtMenuSOUNDXListProp
            //
            this.CntxtMenuSOUNDXListProp.Name = "CntxtMenuSOUNDXListProp";
            this.CntxtMenuSOUNDXListProp.Size = new System.Drawing.Size(180, 22);
            this.CntxtMenuSOUNDXListProp.Text = "Properties";
            this.CntxtMenuSOUNDXListProp.Click += new System.EventHandler(this.CntxtMenuSOUNDListProp_Click);
            //
            // Launchbar
            //
            this.Launchbar.ContextMenuStrip = this.CntxtMenuLaunchbar;
            this.Launchbar.Location = new System.Drawing.Point(0, 49);
            this.Launchbar.Name = "Launchbar";
            this.Launchbar.Size = new System.Drawing.Size(800, 25);
            this.Launchbar.TabIndex = 2;
            this.Launchbar.Text = "Launchbar";
            //
            // MIDIList
            //
            this.MIDIList.AllowDrop = true;
            this.MIDIList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2});
            this.MIDIList.ContextMenuStrip = this.CntxtMenuMid2Snd;
            this.MIDIList.FullRowSelect = true;
            this.MIDIList.HideSelection = false;
            this.MIDIList.Location = new System.Drawing.Point(6, 6);
            this.MIDIList.MultiSelect = true;
            this.MIDIList.Name = "MIDIList";
            this.MIDIList.Size = new System.Drawing.Size(620, 300);
            this.MIDIList.SmallImageList = this.ImageList1;
            this.MIDIList.StateImageList = this.ImageList1;
            this.MIDIList.TabIndex = 0;
            this.MIDIList.UseCompatibleStateImageBehavior = false;
            this.MIDIList.View = System.Windows.Forms.View.Details;
            this.MIDIList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.MIDIList_ColumnClick);
            this.MIDIList.DragEnter += new System.Windows.Forms.DragEventHandler(this.MIDIList_DragEnter);
            this.MIDIList.DragDrop += new System.Windows.Forms.DragEventHandler(this.MIDIList_DragDrop);
            this.MIDIList.SelectedIndexChanged += new System.EventHandler(this.MIDIList_SelectedIndexChanged);
            this.MIDIList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MIDIList_KeyDown);
            this.MIDIList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MIDIList_KeyUp);
            //
            // columnHeader1
            //
            this.columnHeader1.Text = "File Name";
            this.columnHeader1.Width = 480;
            //
            // columnHeader2
            //
            this.columnHeader2.Text = "Size";
            this.columnHeader2.Width = 110;
            //
            // FormMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.TabControlConversion);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.Launchbar);
            this.Controls.Add(this.MainToolbar);
            this.Controls.Add(this.MenuBar);
            this.MainMenuStrip = this.MenuBar;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SCI Sound Utilities";
            this.Deactivate += new System.EventHandler(this.FormMain_Deactivate);
            this.Click += new System.EventHandler(this.FormMain_Click);
            this.Launchbar.ResumeLayout(false);
            this.Launchbar.PerformLayout();
            this.CntxtMenuExWAV.ResumeLayout(false);
            this.CntxtMenuSnd2Mid.ResumeLayout(false);
            this.CntxtMenuMid2Snd.ResumeLayout(false);
            this.CntxtMenuSndPrfIn.ResumeLayout(false);
            this.CntxtMenuSndPrf.ResumeLayout(false);
            this.CntxtMenuPat2Bnk.ResumeLayout(false);
            this.CntxtMenuBnk2Pat.ResumeLayout(false);
            this.CntxtMenuAddWav.ResumeLayout(false);
            this.CntxtMenuLaunchbar.ResumeLayout(false);
            this.CntxtMenuScratch.ResumeLayout(false);
            this.ToolBarScratch.ResumeLayout(false);
            this.ToolBarScratch.PerformLayout();
            this.TabScratch.ResumeLayout(false);
            this.TabScratch.PerformLayout();
            this.TabSCIWiki.ResumeLayout(false);
            this.TabSCIWiki.PerformLayout();
            this.ToolbarSndPrf.ResumeLayout(false);
            this.ToolbarSndPrf.PerformLayout();
            this.TabPageSndPrf.ResumeLayout(false);
            this.TabPageSndPrf.PerformLayout();
            this.PanelMIDIControls.ResumeLayout(false);
            this.PanelMIDIControls.PerformLayout();
            this.MenuDeviceList.ResumeLayout(false);
            this.MenuDeviceList.PerformLayout();
            this.GroupBoxMid2SndParams.ResumeLayout(false);
            this.GroupBoxMid2SndParams.PerformLayout();
            this.TabPageMIDI2SND.ResumeLayout(false);
            this.TabPageMIDI2SND.PerformLayout();
            this.GroupBoxSnd2MidParam.ResumeLayout(false);
            this.GroupBoxSnd2MidParam.PerformLayout();
            this.TabPageSND2MIDI.ResumeLayout(false);
            this.TabPageSND2MIDI.PerformLayout();
            this.TabPagePat2Bnk.ResumeLayout(false);
            this.TabPagePat2Bnk.PerformLayout();
            this.TabPageBnk2Pat.ResumeLayout(false);
            this.TabPageBnk2Pat.PerformLayout();
            this.TabExtractWAV.ResumeLayout(false);
            this.TabExtractWAV.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.TabPageAddWav.ResumeLayout(false);
            this.TabPageAddWav.PerformLayout();
            this.TabControlConversion.ResumeLayout(false);
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.MainToolbar.ResumeLayout(false);
            this.MainToolbar.PerformLayout();
            this.MenuBar.ResumeLayout(false);
            this.MenuBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
