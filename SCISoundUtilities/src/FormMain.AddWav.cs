/*
 * Manages the WAV list of the main form and keeps the enabled state of edit commands in step with
 * it. When the form loses focus, menu, toolbar and context-menu items for TextBoxSndPrf or
 * TextBoxScratch are set from that box's text, selection and undo state and from the clipboard.
 * Adding files or a folder sends each new path through a Windows Media Player duration lookup and
 * a hidden sox run, whose log is parsed for encoding, sample rate and channels before a row is
 * added to WavList. Removing or clearing rows stops MCI playback of the alias MyWAV, empties
 * Variables.WAVFile, sets PPState to Stopped and recomputes which controls are enabled.
 */
namespace SCI_Sound_Utilities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.IO;
    using System.Media;
    using Microsoft.Win32;
    using WMPLib;

    public partial class FormMain : Form
    {
        /// <summary>
        /// Activated when form is deactivated (focus lost)
        /// </summary>
        /// <param name="sender"> The object which is being clicked </param>
        /// <param name="e">  The arguments of the click </param>

        private void FormMain_Deactivate(object sender, EventArgs e)
        {
            // The selected tab index is turned into text, so the branches below test for the
            // strings "6" and "8"; on any other tab this handler changes nothing.
            String SelectedIndex = TabControlConversion.SelectedIndex.ToString();

            // On tab 6 the shared Edit menu items are set from TextBoxSndPrf, together with that
            // tab's own toolbar buttons and context-menu entries, so all three agree.
            if (SelectedIndex.Equals("6"))
            {
                // An empty box has nothing to save, print, select, cut, copy, delete or clear, so
                // all of those commands are turned off; Paste and Undo are decided further down on
                // their own terms.
                if (String.IsNullOrEmpty(this.TextBoxSndPrf.Text))
                {
                    MenuEditCut.Enabled = false;
                    MenuEditCopy.Enabled = false;
                    MenuEditDelete.Enabled = false;
                    MenuEditSelectAll.Enabled = false;
                    ToolbarSndPrfSave.Enabled = false;
                    ToolbarSndPrfPrint.Enabled = false;
                    ToolbarSndPrfCut.Enabled = false;
                    ToolbarSndPrfCopy.Enabled = false;
                    ToolbarSndPrfSelectAll.Enabled = false;
                    ToolbarSndPrfDelete.Enabled = false;
                    ToolbarSndPrfClear.Enabled = false;
                    CntxtMenuSndPrfCut.Enabled = false;
                    CntxtMenuSndPrfCopy.Enabled = false;
                    CntxtMenuSndPrfDel.Enabled = false;
                    CntxtMenuSndPrfSelectAll.Enabled = false;
                }
                else
                {
                    // Once the box holds text, the whole-text commands (Select All, Save, Print,
                    // Clear) are on regardless of selection; only the selection-based commands
                    // depend on the test that follows.
                    MenuEditSelectAll.Enabled = true;
                    ToolbarSndPrfSave.Enabled = true;
                    ToolbarSndPrfPrint.Enabled = true;
                    ToolbarSndPrfSelectAll.Enabled = true;
                    ToolbarSndPrfClear.Enabled = true;
                    CntxtMenuSndPrfSelectAll.Enabled = true;

                    // A SelectionLength of zero means there is only a caret, leaving nothing for
                    // Cut, Copy or Delete to act on; a single selected character enables all three
                    // on every surface.
                    if (TextBoxSndPrf.SelectionLength > 0)
                    {
                        MenuEditCut.Enabled = true;
                        MenuEditCopy.Enabled = true;
                        MenuEditDelete.Enabled = true;
                        ToolbarSndPrfCut.Enabled = true;
                        ToolbarSndPrfCopy.Enabled = true;
                        ToolbarSndPrfDelete.Enabled = true;
                        CntxtMenuSndPrfCut.Enabled = true;
                        CntxtMenuSndPrfCopy.Enabled = true;
                        CntxtMenuSndPrfDel.Enabled = true;
                    }
                    else
                    {
                        MenuEditCut.Enabled = false;
                        MenuEditCopy.Enabled = false;
                        MenuEditDelete.Enabled = false;
                        ToolbarSndPrfCut.Enabled = false;
                        ToolbarSndPrfCopy.Enabled = false;
                        ToolbarSndPrfDelete.Enabled = false;
                        CntxtMenuSndPrfCut.Enabled = false;
                        CntxtMenuSndPrfCopy.Enabled = false;
                        CntxtMenuSndPrfDel.Enabled = false;
                    }
                }

                // Paste depends only on whether the clipboard holds text, so it can be enabled
                // while the box itself is empty.
                if (Clipboard.ContainsText())
                {
                    MenuEditPaste.Enabled = true;
                    ToolbarSndPrfPaste.Enabled = true;
                    CntxtMenuSndPrfPaste.Enabled = true;
                }
                else
                {
                    MenuEditPaste.Enabled = false;
                    ToolbarSndPrfPaste.Enabled = false;
                    CntxtMenuSndPrfPaste.Enabled = false;
                }

                // The Undo items are only switched on here; when CanUndo is false they keep
                // whatever state they had before this handler ran.
                if (TextBoxSndPrf.CanUndo)
                {
                    MenuEditUndo.Enabled = true;
                    ToolbarSndPrfUndo.Enabled = true;
                    CntxtMenuSndPrfUndo.Enabled = true;
                }
            }

            // Tab 8 applies the same rules to TextBoxScratch and its own toolbar and context menu.
            // The Edit menu items are shared with tab 6, so their state follows the box on
            // whichever of the two tabs is selected.
            if (SelectedIndex.Equals("8"))
            {
                if (String.IsNullOrEmpty(this.TextBoxScratch.Text))
                {
                    MenuEditCut.Enabled = false;
                    MenuEditCopy.Enabled = false;
                    MenuEditDelete.Enabled = false;
                    MenuEditSelectAll.Enabled = false;
                    ToolbarScratchSave.Enabled = false;
                    ToolbarScratchPrint.Enabled = false;
                    ToolbarScratchCut.Enabled = false;
                    ToolbarScratchCopy.Enabled = false;
                    ToolbarScratchSelectAll.Enabled = false;
                    ToolbarScratchDelete.Enabled = false;
                    ToolbarScratchClear.Enabled = false;
                    CntxtMenuScratchCut.Enabled = false;
                    CntxtMenuScratchCopy.Enabled = false;
                    CntxtMenuScratchDel.Enabled = false;
                    CntxtMenuScratchSelectAll.Enabled = false;
                }
                else
                {
                    MenuEditSelectAll.Enabled = true;
                    ToolbarScratchSave.Enabled = true;
                    ToolbarScratchPrint.Enabled = true;
                    ToolbarScratchSelectAll.Enabled = true;
                    ToolbarScratchClear.Enabled = true;
                    CntxtMenuScratchSelectAll.Enabled = true;

                    if (TextBoxScratch.SelectionLength > 0)
                    {
                        MenuEditCut.Enabled = true;
                        MenuEditCopy.Enabled = true;
                        MenuEditDelete.Enabled = true;
                        ToolbarScratchCut.Enabled = true;
                        ToolbarScratchCopy.Enabled = true;
                        ToolbarScratchDelete.Enabled = true;
                        CntxtMenuScratchCut.Enabled = true;
                        CntxtMenuScratchCopy.Enabled = true;
                        CntxtMenuScratchDel.Enabled = true;
                    }
                    else
                    {
                        MenuEditCut.Enabled = false;
                        MenuEditCopy.Enabled = false;
                        MenuEditDelete.Enabled = false;
                        ToolbarScratchCut.Enabled = false;
                        ToolbarScratchCopy.Enabled = false;
                        ToolbarScratchDelete.Enabled = false;
                        CntxtMenuScratchCut.Enabled = false;
                        CntxtMenuScratchCopy.Enabled = false;
                        CntxtMenuScratchDel.Enabled = false;
                    }
                }

                if (Clipboard.ContainsText())
                {
                    MenuEditPaste.Enabled = true;
                    ToolbarScratchPaste.Enabled = true;
                    CntxtMenuScratchPaste.Enabled = true;
                }
                else
                {
                    MenuEditPaste.Enabled = false;
                    ToolbarScratchPaste.Enabled = false;
                    CntxtMenuScratchPaste.Enabled = false;
                }

                if (TextBoxScratch.CanUndo)
                {
                    MenuEditUndo.Enabled = true;
                    ToolbarScratchUnDo.Enabled = true;
                    CntxtMenuScratchUndo.Enabled = true;
                }
            }
        }

        /// <summary>
        /// This method is run when the main form is clicked
        /// </summary>
        /// <param name="sender"> The object which is being clicked </param>
        /// <param name="e">  The arguments of the click </param>

        private void FormMain_Click(object sender, EventArgs e)
        {
        }

        private void TabControlConversion_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void TabControlConversion_Selected(object sender, TabControlEventArgs e)
        {
        }

        private void TabControlConversion_Deselected(object sender, TabControlEventArgs e)
        {
        }

        /// <summary>
        /// This method runs the Add WAV Files list
        /// </summary>
        /// <param name="sender"> The object which is being clicked </param>
        /// <param name="e">  The arguments of the click </param>

        private void TabPageAddWav_Click(object sender, EventArgs e)
        {
            // Clicking the page background wipes any message left by an earlier add, remove or
            // clear.
            StatusMessage.Text = "";
        }

        /// <summary>
        /// This method runs the Add WAV Files button
        /// </summary>
        /// <param name="sender"> The object which is being clicked </param>
        /// <param name="e">  The arguments of the click </param>

        private void ButtonAddWavFiles_Click(object sender, EventArgs e)
        {
            // This text shows while the dialog is open. Every way out of the handler replaces it,
            // either with Browse canceled or with the summary after the loop.
            StatusMessage.Text = "Browsing for WAV file(s)";
            string strFile = "";
            int fileCount = 0;
            // duplicateItems counts chosen paths that are already in WavList, and strList keeps
            // the last such path for the single-duplicate message; strFile keeps the last added
            // path for the single-file status message.
            int duplicateItems = 0;
            int added = 0;
            string strList = "";

            try
            {
                // The dialog opens in the project folder. RestoreDirectory puts the process's
                // current directory back after the dialog closes, and CheckFileExists means every
                // returned name pointed to an existing file when it was chosen.
                OpenFileDlgWav.InitialDirectory = Variables.ProjectFolderPath;
                OpenFileDlgWav.AddExtension = true;
                OpenFileDlgWav.CheckFileExists = true;
                OpenFileDlgWav.CheckPathExists = true;
                OpenFileDlgWav.DefaultExt = "wav";
                OpenFileDlgWav.DereferenceLinks = true;
                // The second filter entry lets any file be picked; such files go through the same
                // duration and sox steps as WAV files.
                OpenFileDlgWav.Filter = "WAV files (*.wav)|*.wav|All files|*.*";
                OpenFileDlgWav.Multiselect = true;
                OpenFileDlgWav.RestoreDirectory = true;
                OpenFileDlgWav.ShowHelp = true;
                OpenFileDlgWav.ShowReadOnly = false;
                OpenFileDlgWav.Title = "Select a file";
                OpenFileDlgWav.ValidateNames = true;

                // Only Cancel is tested. Any other result goes on to read FileNames, which with
                // Multiselect may hold several paths that are handled in turn.
                if (OpenFileDlgWav.ShowDialog() == DialogResult.Cancel)
                {
                    StatusMessage.Text = "Browse canceled";
                    return;
                }

                foreach (string file in this.OpenFileDlgWav.FileNames)
                {
                    string str = file;
                    // fileCount counts every selected file, duplicates included; added counts only
                    // the files listed, for "N WAV files added".
                    fileCount++;
                    bool isDuplicate = false;

                    // Rows are matched on column 0, the full path, with case-sensitive string
                    // equality, so C:\A.wav and c:\a.wav are treated as different files.
                    if (File.Exists(str))
                    {
                        foreach (ListViewItem wlItems in WavList.Items)
                        {
                            if (wlItems.SubItems[0].Text == str)
                            {
                                duplicateItems++;
                                strList = str;
                                isDuplicate = true;
                                break;
                            }
                        }
                    }

                    // A duplicate skips every later step but stays counted in fileCount, which the
                    // summary uses to choose between All and Some.
                    if (isDuplicate)
                    {
                        continue;
                    }

                    strFile = str;

                    StatusMessage.Text = "Adding " + strFile;
                    long fileSize = Microsoft.VisualBasic.FileSystem.FileLen(strFile);
                    string duration = "";
                    int wavduration = 0;

                    //Get file duration (calculated by Windows Media Player Object)
                    WindowsMediaPlayer wmp = new WindowsMediaPlayer();
                    // newMedia builds a media object for the path without playing it.
                    // durationString goes into the Duration column as the player formats it, and
                    // Math.Ceiling rounds the seconds up, so 3.2 becomes 4.
                    IWMPMedia media = wmp.newMedia(strFile);
                    // When newMedia returns null, no row is added and added is not incremented,
                    // though the file still counts in fileCount.
                    if (media != null)
                    {
                        duration = media.durationString;
                        wavduration = (int)(Math.Ceiling(media.duration));

                        if (wavduration > 0)
                        {
                            int kbps = (int)(fileSize / wavduration);
                        }

                        // SOXi Utility
                        const string Arguments = " --i -V ";
                        const string strAppPathSoxi = @"""";
                        // The tool path is wrapped in quotes so that a base directory containing
                        // spaces stays one token for cmd.exe.
                        string AppPathSoxi = strAppPathSoxi + AppDomain.CurrentDomain.BaseDirectory + @"\Tools\sox.exe" + strAppPathSoxi;
                        // strFile now holds the quoted path, and that quoted text is what the
                        // single-file status message shows after the loop.
                        strFile = @"""" + strFile + @"""";
                        // The batch file and the log have fixed names shared by every file in the
                        // loop: each run overwrites the previous batch, and both files are deleted
                        // once this file's log has been parsed.
                        string batchSoxiFile = Variables.tempPath + @"\soxi.bat";
                        string[] soxiBatchCommands = new string[6];

                        // In a batch file % starts a variable reference, so each % in the path is
                        // doubled to stay literal, for example 100%.wav becomes 100%%.wav. sox
                        // with --i prints the file's header details, and the > redirect sends them
                        // to wav.log in the %Temp% folder.
                        soxiBatchCommands[0] = AppPathSoxi + Arguments + strFile.Replace("%", "%%") + " >%Temp%\\wav.log";

                        using (StreamWriter sw = new StreamWriter(batchSoxiFile))
                        {
                            // Only entry 0 is set; entries 1 to 4 are null, which
                            // StreamWriter.WriteLine writes as empty lines, so the batch holds one
                            // command followed by blank lines.
                            for (int i = 0; i <= 4; ++i)
                            {
                                sw.WriteLine(soxiBatchCommands[i]);
                            }
                            sw.Close();
                        }

                        Process process = new Process();

                        try
                        {
                            process.StartInfo.FileName = "cmd.exe";
                            // cmd /c runs the batch and then exits; with UseShellExecute off and
                            // CreateNoWindow on, no console window appears.
                            process.StartInfo.Arguments = "/c \"" + batchSoxiFile + "\"";
                            process.StartInfo.UseShellExecute = false;
                            process.StartInfo.CreateNoWindow = true;
                            process.Start();
                            // WaitForExit blocks the UI thread until the batch finishes, so
                            // wav.log is complete before it is read below.
                            process.WaitForExit();
                        }
                        catch (System.ComponentModel.Win32Exception ex)
                        {
                            // A Win32Exception here means cmd.exe could not be started. The error
                            // is shown, and processing still goes on to read the log.
                            StatusMessage.Text = "Error: " + ex.Message;

                            string ProcessError = "Error: " + ex.Message;
                            const string Caption1 = "Error";

                            MessageBox.Show(ProcessError, Caption1, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        process.Dispose();

                        // Get WAV encoding using Sox log
                        string soxlog2 = Variables.tempPath + "\\wav.log";

                        string[] soxi2 = new string[2];
                        int j = 0;
                        string searchStr = string.Empty;
                        int index;

                        string wavEncoding = "";
                        string wavSampleRate = "";
                        string wavChannels = "";

                        // The batch wrote %Temp%\wav.log, while this reads wav.log under
                        // Variables.tempPath, so the two must name the same folder. A missing log
                        // makes this constructor throw, and the outer catch then ends the whole
                        // loop, so later chosen files are not added.
                        StreamReader textin = new StreamReader(soxlog2);

                        while (textin.Peek() != -1)
                        {
                            // The array is resized to one more than the number of lines read so
                            // far, so after the loop j equals the number of log lines. With an
                            // empty log, j stays 0 and the searches below look at nothing.
                            Array.Resize(ref soxi2, j + 1);
                            soxi2[j] = textin.ReadLine();
                            ++j;
                        }
                        textin.Close();

                        // Get WAV encoding using Sox log
                        // Sample Encoding: 16-bit Signed Integer PCM
                        searchStr = "Sample Encoding: ";

                        for (int i = 0; i <= j - 1; ++i)
                        {
                            // The match ignores case, and a later matching line overwrites an
                            // earlier one.
                            if (soxi2[i].ToLower().Contains(searchStr.ToLower()))
                            {
                                index = soxi2[i].IndexOf(": ");
                                // IndexOf finds the first ": ", and Substring starts one past the
                                // colon, so the leading space is kept: "Sample Encoding: 16-bit
                                // Signed Integer PCM" yields " 16-bit Signed Integer PCM".
                                wavEncoding = soxi2[i].Substring(index + 1);
                            }
                        }

                        // Get WAV sample rate using Sox log
                        // Sample Rate    : 44100
                        StreamReader textinSampleRate = new StreamReader(soxlog2);

                        // This second pass appends the log's lines after the first copy, so j
                        // becomes twice the line count and the search below meets every line
                        // twice; the last match holds the same text as the first.
                        while (textinSampleRate.Peek() != -1)
                        {
                            Array.Resize(ref soxi2, j + 1);
                            soxi2[j] = textinSampleRate.ReadLine();
                            ++j;
                        }
                        textinSampleRate.Close();

                        searchStr = "Sample Rate    : ";

                        for (int i = 0; i <= j - 1; ++i)
                        {
                            if (soxi2[i].ToLower().Contains(searchStr.ToLower()))
                            {
                                index = soxi2[i].IndexOf(": ");
                                // As with the encoding, the space after the colon stays: "Sample
                                // Rate    : 44100" gives " 44100".
                                wavSampleRate = soxi2[i].Substring(index + 1);
                            }
                        }

                        // Get WAV channels (Mono/Stereo) using Sox log
                        // Channels       : 2
                        StreamReader textinChannels = new StreamReader(soxlog2);

                        try
                        {
                            searchStr = "Channels       : ";
                            StringBuilder Channels = new StringBuilder();

                            string line;
                            // A Channels line gives Mono, Stereo or, for any other count, that
                            // line's text minus the label. If the log has no Channels line, the
                            // column shows an empty string.
                            while ((line = textinChannels.ReadLine()) != null)
                            {
                                if (line.Contains("Channels       : 1"))
                                {
                                    wavChannels = ("Mono");
                                }
                                else if (line.Contains("Channels       : 2"))
                                {
                                    wavChannels = ("Stereo");
                                }

                                // For a line such as "Channels       : 6", neither label test
                                // matches, and removing the label leaves "6"; once Mono or Stereo
                                // has been set, this branch is skipped for the rest of the log.
                                if (wavChannels != "Mono" && wavChannels != "Stereo" && line.Contains(searchStr))
                                {
                                    Channels.AppendLine(line.ToString());
                                    wavChannels = line.ToString();
                                    wavChannels = wavChannels.Replace(searchStr, "");
                                }
                            }
                            textinChannels.Close();
                        }
                        finally
                        {
                            if (textinChannels != null)
                            {
                                textinChannels.Dispose();
                            }
                        }

                        // Both fixed-name files are removed after parsing, so neither is left in
                        // the temp folder once the file is listed.
                        if (File.Exists(batchSoxiFile))
                        {
                            File.Delete(batchSoxiFile);
                        }

                        if (File.Exists(soxlog2))
                        {
                            File.Delete(soxlog2);
                        }

                        // The size column comes from FileInfo on the unquoted path str, not from
                        // the quoted strFile.
                        FileInfo fileLength = new FileInfo(str);

                        // Bytes are divided by 1024 and rounded to two places away from zero: 1000
                        // bytes gives 0.9765625 and shows 0.98, and 1152 bytes gives exactly 1.125
                        // and shows 1.13.
                        Decimal kiloByteSize = (Decimal)fileLength.Length / 1024;
                        Decimal kiloByteSizeRounded = Decimal.Round(kiloByteSize, 2, MidpointRounding.AwayFromZero);

                        // Columns follow the order path, encoding, sample rate, channels, duration
                        // and size in KB; column 0 is the text that the duplicate checks compare.
                        ListViewItem fiListViewItem = WavList.Items.Add(str);
                        fiListViewItem.StateImageIndex = 2; // Checked By Default
                        fiListViewItem.SubItems.Add(wavEncoding);
                        fiListViewItem.SubItems.Add(wavSampleRate);
                        fiListViewItem.SubItems.Add(wavChannels);
                        fiListViewItem.SubItems.Add(duration);
                        fiListViewItem.SubItems.Add(kiloByteSizeRounded.ToString());
                        added++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other exception, a missing log included, stops the loop. Rows already added
                // stay, and the summary code below still runs and replaces this status text.
                StatusMessage.Text = "Error: " + ex.Message;

                string FileError = "Error: " + ex.Message;
                const string Caption1 = "Error";

                MessageBox.Show(FileError, Caption1, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // The status reports none, the one added path (still in the quoted form from the batch
            // step) or the count; added never goes below zero, so exactly one of these applies.
            if (added == 0)
            {
                StatusMessage.Text = String.Format("No WAV files added");
            }
            if (added == 1)
            {
                StatusMessage.Text = strFile + " added";
            }
            if (added > 1)
            {
                StatusMessage.Text = String.Format(added + " WAV files added");
            }

            // A single duplicate is named by its path. With several, All is shown when every
            // chosen file was a duplicate, as with 3 of 3, and Some otherwise, as with 2 of 3.
            if (duplicateItems == 1)
            {
                MessageBox.Show(strList + " has already been added.");
            }
            if (duplicateItems > 1)
            {
                if (duplicateItems == fileCount)
                {
                    MessageBox.Show("All items have already been added.");
                }
                else
                {
                    MessageBox.Show("Some items have already been added.");
                }
            }

            // Button state is recomputed from the list. An empty list disables every list command
            // and Append; otherwise Clear and Append are on, and Remove, Edit and Properties
            // follow whether a row is selected.
            if (WavList.Items.Count <= 0)
            {
                ButtonWavListRemove.Enabled = false;
                ButtonWavListClear.Enabled = false;
                CntxtMenuWAVListEdit.Enabled = false;
                CntxtMenuWAVListRemove.Enabled = false;
                CntxtMenuWAVListClear.Enabled = false;
                CntxtMenuWAVListProp.Enabled = false;
                ButtonAppendWav.Enabled = false;
            }
            else
            {
                ButtonWavListClear.Enabled = true;
                CntxtMenuWAVListClear.Enabled = true;

                if (WavList.SelectedItems.Count == 0)
                {
                    ButtonWavListRemove.Enabled = false;
                    CntxtMenuWAVListEdit.Enabled = false;
                    CntxtMenuWAVListRemove.Enabled = false;
                    CntxtMenuWAVListProp.Enabled = false;
                    ButtonAppendWav.Enabled = true;
                }
                else
                {
                    ButtonWavListRemove.Enabled = true;
                    CntxtMenuWAVListEdit.Enabled = true;
                    CntxtMenuWAVListRemove.Enabled = true;
                    CntxtMenuWAVListProp.Enabled = true;
                    ButtonAppendWav.Enabled = true;
                }
            }
        }

        /// <summary>
        /// This method runs the Add WAV Folder button
        /// </summary>
        /// <param name="sender"> The object which is being clicked </param>
        /// <param name="e">  The arguments of the click </param>

        private void ButtonAddWavFolder_Click(object sender, EventArgs e)
        {
            // folderCount counts each .wav file found in the folder, duplicateItems those already
            // in WavList and addedItems the rows created; the summary after the loop uses all
            // three.
            string selectedPath = null;
            int folderCount = 0;
            int duplicateItems = 0;
            int addedItems = 0;

            // The dialog's tree is rooted at the desktop and starts on the project folder; only
            // Cancel is treated as not choosing a folder.
            FolderBrowserDialog FolderDialog = new FolderBrowserDialog();
            FolderDialog.RootFolder = Environment.SpecialFolder.Desktop;
            FolderDialog.SelectedPath = Variables.ProjectFolderPath;
            FolderDialog.Description = "Select Input Files Folder";

            if (FolderDialog.ShowDialog() == DialogResult.Cancel)
            {
                StatusMessage.Text = "Browse canceled";
                return;
            }

            selectedPath = FolderDialog.SelectedPath.ToString();

            StatusMessage.Text = "Adding WAV files in " + selectedPath + " to list";

            DirectoryInfo InFileDirectory = new DirectoryInfo(selectedPath);
            // Names ending in .WAV match whatever their letter case, and only the chosen folder is
            // searched, not its subfolders.
            FileInfo[] InFile = Array.FindAll(InFileDirectory.GetFiles(), wavInFile => wavInFile.Extension.Equals(".WAV", StringComparison.OrdinalIgnoreCase));
            // currentFile and fileName outlive the loop: fileName keeps the last duplicate path
            // for the single-duplicate message.
            FileInfo currentFile = null;
            string fileName = "";

            // strFile ends up holding the last added path in the quoted form built for the batch
            // line, and the single-file status message shows it.
            string strFile = "";
            StatusMessage.Text = "Adding WAV files from " + selectedPath;

            foreach (FileInfo file in InFile)
            {
                currentFile = file;
                folderCount++;

                // Each file's name, full path and extension are written to standard output as the
                // file is processed.
                Console.WriteLine("File Name: {0}", currentFile.Name);
                Console.WriteLine("File Full Name: {0}", currentFile.FullName);
                Console.WriteLine("File Extension: {0}", currentFile.Extension);

                // The path is rebuilt from the selected folder and the file name instead of taking
                // FullName; the duplicate check compares FullName, which this path equals.
                string filePath = Path.Combine(selectedPath, currentFile.Name);

                // A file removed after the folder listing fails this test and is skipped without a
                // message, though it still counts in folderCount.
                if (File.Exists(currentFile.FullName))
                {
                    bool isDuplicate = false;

                    foreach (ListViewItem wlItemsDupeCheck in WavList.Items)
                    {
                        // This is a case-sensitive comparison against column 0, the full path, as
                        // in the file-picker handler.
                        if (wlItemsDupeCheck.SubItems[0].Text == currentFile.FullName)
                        {
                            duplicateItems++;
                            fileName = currentFile.FullName.ToString();
                            isDuplicate = true;
                            break;
                        }
                    }

                    if (isDuplicate)
                    {
                        continue;
                    }

                    // From here the steps match the file-picker handler: size, Windows Media
                    // Player duration, a hidden sox run through soxi.bat into wav.log, then
                    // parsing of that log.
                    strFile = filePath;
                    long fileSize = Microsoft.VisualBasic.FileSystem.FileLen(strFile);
                    string duration = "";
                    int wavduration = 0;

                    //Get file duration (calculated by Windows Media Player Object)
                    WindowsMediaPlayer wmp = new WindowsMediaPlayer();
                    IWMPMedia media = wmp.newMedia(strFile);
                    // A null media object adds no row and leaves addedItems unchanged.
                    if (media != null)
                    {
                        duration = media.durationString;
                        wavduration = (int)(Math.Ceiling(media.duration));

                        if (wavduration > 0)
                        {
                            int kbps = (int)(fileSize / wavduration);
                        }

                        // SOXi Utility
                        const string Arguments = " --i -V ";
                        const string strAppPathSoxi = @"""";
                        string AppPathSoxi = strAppPathSoxi + AppDomain.CurrentDomain.BaseDirectory + @"\Tools\sox.exe" + strAppPathSoxi;
                        // strFile becomes the quoted path for the batch line and stays quoted for
                        // the status message.
                        strFile = @"""" + strFile + @"""";
                        string batchSoxiFile = Variables.tempPath + @"\soxi.bat";
                        string[] soxiBatchCommands = new string[5];

                        // Percent signs are doubled for the batch file, as in the file-picker
                        // handler; entries 1 to 4 of the array are null and are written as empty
                        // lines.
                        soxiBatchCommands[0] = AppPathSoxi + Arguments + strFile.Replace("%", "%%") + " >%Temp%\\wav.log";

                        using (StreamWriter sw = new StreamWriter(batchSoxiFile))
                        {
                            for (int i = 0; i <= 4; ++i)
                            {
                                sw.WriteLine(soxiBatchCommands[i]);
                            }
                            sw.Close();
                        }

                        Process process = new Process();

                        try
                        {
                            process.StartInfo.FileName = "cmd.exe";
                            process.StartInfo.Arguments = "/c \"" + batchSoxiFile + "\"";
                            process.StartInfo.UseShellExecute = false;
                            process.StartInfo.CreateNoWindow = true;
                            process.Start();
                            // WaitForExit holds the UI thread until sox returns, so the log is
                            // complete before parsing.
                            process.WaitForExit();
                        }
                        catch (System.ComponentModel.Win32Exception ex)
                        {
                            StatusMessage.Text = "Error: " + ex.Message;

                            string ProcessError = "Error: " + ex.Message;
                            const string Caption1 = "Error";

                            MessageBox.Show(ProcessError, Caption1, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // The tool never ran, so there is no log to read: the file is left out.
                            continue;
                        }
                        // This line is reached only after a successful start, because the catch
                        // above leaves this iteration.
                        process.Dispose();

                        // Get WAV encoding using Sox log
                        string soxlog2 = Variables.tempPath + "\\wav.log";

                        // The array starts with one element and is resized to the number of lines
                        // read, so j tracks how many entries the searches may examine.
                        string[] soxi2 = new string[1];
                        int j = 0;
                        string searchStr = string.Empty;
                        int index;

                        // Get WAV additional settings using Sox log
                        string wavEncoding = "";
                        string wavChannels = "";
                        string wavSampleRate = "";

                        // As in the file-picker handler, the log is read from Variables.tempPath
                        // while the batch wrote it under %Temp%, so both must be the same folder.
                        StreamReader textin = new StreamReader(soxlog2);

                        while (textin.Peek() != -1)
                        {
                            Array.Resize(ref soxi2, j + 1);
                            soxi2[j] = textin.ReadLine();
                            ++j;
                        }
                        textin.Close();

                        // Get WAV encoding using Sox log
                        // Sample Encoding: 16-bit Signed Integer PCM
                        searchStr = "Sample Encoding: ";

                        for (int i = 0; i <= j - 1; ++i)
                        {
                            if (soxi2[i].ToLower().Contains(searchStr.ToLower()))
                            {
                                index = soxi2[i].IndexOf(": ");
                                // The space after the colon is kept, as in the file-picker
                                // handler, giving for example " 16-bit Signed Integer PCM".
                                wavEncoding = soxi2[i].Substring(index + 1);
                            }
                        }

                        // This reader appends a second copy of the lines after the first, so the
                        // sample-rate search below meets each line twice and keeps the same last
                        // match.
                        StreamReader textinSampleRate = new StreamReader(soxlog2);

                        while (textinSampleRate.Peek() != -1)
                        {
                            Array.Resize(ref soxi2, j + 1);
                            soxi2[j] = textinSampleRate.ReadLine();
                            ++j;
                        }

                        while (textinSampleRate.Peek() != -1)
                        {
                            Array.Resize(ref soxi2, j + 1);
                            soxi2[j] = textinSampleRate.ReadLine();
                            ++j;
                        }
                        textinSampleRate.Close();

                        // Get WAV sample rate using Sox log
                        // Sample Rate    : 44100
                        searchStr = "Sample Rate    : ";

                        for (int i = 0; i <= j - 1; ++i)
                        {
                            if (soxi2[i].ToLower().Contains(searchStr.ToLower()))
                            {
                                index = soxi2[i].IndexOf(": ");
                                wavSampleRate = soxi2[i].Substring(index + 1);
                            }
                        }

                        // Get WAV channels (Mono/Stereo) using Sox log
                        // Channels       : 2

                        StreamReader textinChannels = new StreamReader(soxlog2);

                        try
                        {
                            searchStr = "Channels       : ";
                            StringBuilder Channels = new StringBuilder();

                            string line;
                            while ((line = textinChannels.ReadLine()) != null)
                            {
                                // Channels map to Mono for 1, Stereo for 2 and otherwise to the
                                // line text without its label, as in the file-picker handler; a
                                // log with no Channels line leaves the column empty.
                                if (line.Contains("Channels       : 1"))
                                {
                                    wavChannels = ("Mono");
                                }
                                else if (line.Contains("Channels       : 2"))
                                {
                                    wavChannels = ("Stereo");
                                }

                                if (wavChannels != "Mono" && wavChannels != "Stereo" && line.Contains(searchStr))
                                {
                                    Channels.AppendLine(line.ToString());
                                    wavChannels = line.ToString();
                                    wavChannels = wavChannels.Replace(searchStr, "");
                                }
                            }
                            textinChannels.Close();
                        }
                        finally
                        {
                            if (textinChannels != null)
                            {
                                textinChannels.Dispose();
                            }
                        }

                        // Removing both fixed-name files after parsing leaves neither behind once
                        // the file is listed.
                        if (File.Exists(batchSoxiFile))
                        {
                            File.Delete(batchSoxiFile);
                        }

                        if (File.Exists(soxlog2))
                        {
                            File.Delete(soxlog2);
                        }

                        FileInfo fileLength = new FileInfo(currentFile.FullName);

                        // Bytes are divided by 1024 and rounded to two places away from zero, so
                        // 2560 bytes shows 2.5.
                        Decimal kiloByteSize = (Decimal)fileLength.Length / 1024;
                        Decimal kiloByteSizeRounded = Decimal.Round(kiloByteSize, 2, MidpointRounding.AwayFromZero);

                        // The row text is filePath, which equals currentFile.FullName, so a later
                        // add of the same file is caught by the duplicate check.
                        ListViewItem fiListViewItem = WavList.Items.Add(filePath);
                        fiListViewItem.StateImageIndex = 2; // Checked By Default
                        fiListViewItem.SubItems.Add(wavEncoding);
                        fiListViewItem.SubItems.Add(wavSampleRate);
                        fiListViewItem.SubItems.Add(wavChannels);
                        fiListViewItem.SubItems.Add(duration);
                        fiListViewItem.SubItems.Add(kiloByteSizeRounded.ToString());
                        addedItems++;
                    }
                }
            }

            // addedItems is never negative, so this branch always runs; the next two checks then
            // replace the message when one or more files were added.
            if (addedItems >= 0)
            {
                StatusMessage.Text = String.Format("No WAV files added");
            }
            if (addedItems == 1)
            {
                StatusMessage.Text = strFile + " added";
            }
            if (addedItems > 1)
            {
                StatusMessage.Text = String.Format(addedItems + " WAV files added");
            }

            // This is the same duplicate summary as the file-picker handler, with folderCount as
            // the total: if every found file is already listed the message is All, and if fewer
            // are, it is Some.
            if (duplicateItems == 1)
            {
                MessageBox.Show(fileName + " has already been added.");
            }
            if (duplicateItems > 1)
            {
                if (duplicateItems == folderCount)
                {
                    MessageBox.Show("All items have already been added.");
                }
                else
                {
                    MessageBox.Show("Some items have already been added.");
                }
            }

            // An empty list forces No WAV files added over any earlier status and disables every
            // list command; otherwise Clear and Append are on, and the row commands follow the
            // selection.
            if (WavList.Items.Count <= 0)
            {
                StatusMessage.Text = String.Format("No WAV files added");
                ButtonWavListRemove.Enabled = false;
                ButtonWavListClear.Enabled = false;
                CntxtMenuWAVListEdit.Enabled = false;
                CntxtMenuWAVListRemove.Enabled = false;
                CntxtMenuWAVListClear.Enabled = false;
                CntxtMenuWAVListProp.Enabled = false;
                ButtonAppendWav.Enabled = false;
            }
            else
            {
                ButtonWavListClear.Enabled = true;
                CntxtMenuWAVListClear.Enabled = true;

                if (WavList.SelectedItems.Count == 0)
                {
                    // With rows present but none selected, this replaces the added-count message
                    // set above.
                    StatusMessage.Text = String.Format("No WAV file selected");
                    ButtonWavListRemove.Enabled = false;
                    CntxtMenuWAVListEdit.Enabled = false;
                    CntxtMenuWAVListRemove.Enabled = false;
                    CntxtMenuWAVListProp.Enabled = false;
                    ButtonAppendWav.Enabled = true;
                }
                else
                {
                    ButtonWavListRemove.Enabled = true;
                    CntxtMenuWAVListEdit.Enabled = true;
                    CntxtMenuWAVListRemove.Enabled = true;
                    CntxtMenuWAVListProp.Enabled = true;
                    ButtonAppendWav.Enabled = true;
                }
            }
        }

        /// <summary>
        /// This method runs the Remove Item from WAV List button
        /// </summary>
        /// <param name="sender"> The object which is being clicked </param>
        /// <param name="e">  The arguments of the click </param>

        private void ButtonWavListRemove_Click(object sender, EventArgs e)
        {
            // Focus goes back to the list before the selected rows are removed.
            WavList.Focus();

            int WavListCount = 0;
            string strSelectedItem = null;
            // mciSendStringCurrentSongMsPosition stays 0, so every play command in this handler
            // starts from the beginning.
            int mciSendStringCurrentSongMsPosition = 0;

            foreach (ListViewItem Item in WavList.SelectedItems)
            {
                // ListViewItem.ToString gives text of the form ListViewItem: {text}, and the four
                // replacements strip it back to the row text, so ListViewItem: {C:\a.wav} becomes
                // C:\a.wav.
                strSelectedItem = Item.ToString();
                strSelectedItem = strSelectedItem.Replace("}", "");
                strSelectedItem = strSelectedItem.Replace("{", "");
                strSelectedItem = strSelectedItem.Replace("ListView", "");
                strSelectedItem = strSelectedItem.Replace("Item: ", "");

                // If the row being removed is the file loaded for preview, the MCI device under
                // the alias MyWAV is set to millisecond timing, played from 0 and stopped at once,
                // which leaves it halted at the start.
                if (strSelectedItem == Variables.WAVFile)
                {
                    mciSendStringCurrentSongMsPosition = 0;
                    this.retVal = mciSendString("set MyWAV time format ms", null, 0, new IntPtr());
                    this.retVal = mciSendString("play MyWAV from " + mciSendStringCurrentSongMsPosition, null, 0, new IntPtr());
                    this.retVal = mciSendString("stop MyWAV", null, 0, new IntPtr());
                    PPState = "Stopped";
                }

                StatusMessage.Text = "Removing " + strSelectedItem + " from WAV list";
                // The status ends by naming the last removed path; with no selection the loop body
                // never runs and the earlier status stays.
                Item.Remove();
                StatusMessage.Text = strSelectedItem + " removed from WAV list";
            }

            // These commands run even when nothing is removed, so preview is always reported as
            // stopped afterwards.
            this.retVal = mciSendString("set MyWAV time format ms", null, 0, new IntPtr());
            this.retVal = mciSendString("play MyWAV from " + mciSendStringCurrentSongMsPosition, null, 0, new IntPtr());
            this.retVal = mciSendString("stop MyWAV", null, 0, new IntPtr());
            PPState = "Stopped";

            // Clearing Variables.WAVFile means no row counts as the loaded preview file until it
            // is set again.
            Variables.WAVFile = "";

            // With no rows left, every list, context-menu and transport control is disabled,
            // Append included.
            if (WavList.Items.Count <= 0)
            {
                ButtonWavListRemove.Enabled = false;
                ButtonWavListClear.Enabled = false;
                CntxtMenuWAVListPreview.Enabled = false;
                CntxtMenuWAVListStop.Enabled = false;
                CntxtMenuWAVListEdit.Enabled = false;
                CntxtMenuWAVListRemove.Enabled = false;
                CntxtMenuWAVListClear.Enabled = false;
                CntxtMenuWAVListProp.Enabled = false;
                ButtonWAVBack.Enabled = false;
                ButtonWAVStop.Enabled = false;
                ButtonWAVPause.Enabled = false;
                ButtonWAVPlay.Enabled = false;
                ButtonWAVNext.Enabled = false;
                ButtonWAVMute.Enabled = false;
                ButtonAppendWav.Enabled = false;
            }

            else
            {
                ButtonWavListClear.Enabled = true;
                CntxtMenuWAVListClear.Enabled = true;

                // Rows remain but none is selected, so only Clear and Append stay on and every
                // transport button is off.
                if (WavList.SelectedItems.Count == 0)
                {
                    ButtonWavListRemove.Enabled = false;
                    CntxtMenuWAVListPreview.Enabled = false;
                    CntxtMenuWAVListStop.Enabled = false;
                    CntxtMenuWAVListEdit.Enabled = false;
                    CntxtMenuWAVListRemove.Enabled = false;
                    CntxtMenuWAVListProp.Enabled = false;
                    ButtonWAVBack.Enabled = false;
                    ButtonWAVStop.Enabled = false;
                    ButtonWAVPause.Enabled = false;
                    ButtonWAVPlay.Enabled = false;
                    ButtonWAVNext.Enabled = false;
                    ButtonWAVMute.Enabled = false;
                    ButtonAppendWav.Enabled = true;
                }
                else
                {
                    // With a selection, everything is on except Back and Next, which the position
                    // check below decides.
                    ButtonWavListRemove.Enabled = true;
                    CntxtMenuWAVListPreview.Enabled = true;
                    CntxtMenuWAVListStop.Enabled = true;
                    CntxtMenuWAVListEdit.Enabled = true;
                    CntxtMenuWAVListRemove.Enabled = true;
                    CntxtMenuWAVListProp.Enabled = true;
                    ButtonWAVStop.Enabled = true;
                    ButtonWAVPause.Enabled = true;
                    ButtonWAVPlay.Enabled = true;
                    ButtonWAVMute.Enabled = true;
                    ButtonAppendWav.Enabled = true;

                    // FocusedItem can be null even while items are selected; the first selected
                    // item then stands in.
                    WavListCount = (WavList.FocusedItem ?? WavList.SelectedItems[0]).Index;

                    int WavListCounter = 0;
                    // WavListCounter is the last valid index. Next is off when the row after the
                    // current one would go past it, and Back is off when the current row is index
                    // 0: with three rows, index 2 disables Next, index 0 disables Back, and index
                    // 1 enables both.
                    WavListCounter = WavList.Items.Count - 1;

                    WavListCount++;
                    if (WavListCount > WavListCounter)
                    {
                        ButtonWAVNext.Enabled = false;
                    }
                    else
                    {
                        ButtonWAVNext.Enabled = true;
                    }
                    // The increment above is undone so that the Back test uses the row's own
                    // index.
                    WavListCount--;

                    if (WavListCount == 0)
                    {
                        ButtonWAVBack.Enabled = false;
                    }
                    else
                    {
                        ButtonWAVBack.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// This method runs the Clear WAV List button
        /// </summary>
        /// <param name="sender"> The object which is being clicked </param>
        /// <param name="e">  The arguments of the click </param>

        private void ButtonWavListClear_Click(object sender, EventArgs e)
        {
            // Focus goes to the list before it is emptied.
            WavList.Focus();

            // Every row is removed first, so the count test below always finds an empty list.
            WavList.Items.Clear();

            StatusMessage.Text = "WAV List cleared";

            int WavListCount = 0;
            int mciSendStringCurrentSongMsPosition = 0;

            // Playback of MyWAV is rewound to 0 and stopped, and PPState is set to Stopped,
            // whether or not a file was loaded.
            this.retVal = mciSendString("set MyWAV time format ms", null, 0, new IntPtr());
            this.retVal = mciSendString("play MyWAV from " + mciSendStringCurrentSongMsPosition, null, 0, new IntPtr());
            this.retVal = mciSendString("stop MyWAV", null, 0, new IntPtr());
            PPState = "Stopped";

            // No row remains, so the preview file is cleared as well.
            Variables.WAVFile = "";

            // Because the list is empty at this point, this branch disables every list,
            // context-menu and transport control, Append included.
            if (WavList.Items.Count <= 0)
            {
                ButtonWavListRemove.Enabled = false;
                ButtonWavListClear.Enabled = false;
                CntxtMenuWAVListPreview.Enabled = false;
                CntxtMenuWAVListStop.Enabled = false;
                CntxtMenuWAVListEdit.Enabled = false;
                CntxtMenuWAVListRemove.Enabled = false;
                CntxtMenuWAVListClear.Enabled = false;
                CntxtMenuWAVListProp.Enabled = false;
                ButtonWAVBack.Enabled = false;
                ButtonWAVStop.Enabled = false;
                ButtonWAVPause.Enabled = false;
                ButtonWAVPlay.Enabled = false;
                ButtonWAVNext.Enabled = false;
                ButtonWAVMute.Enabled = false;
                ButtonAppendWav.Enabled = false;
            }

            else
            {
                ButtonWavListClear.Enabled = true;
                CntxtMenuWAVListClear.Enabled = true;

                if (WavList.SelectedItems.Count == 0)
                {
                    ButtonWavListRemove.Enabled = false;
                    CntxtMenuWAVListPreview.Enabled = false;
                    CntxtMenuWAVListStop.Enabled = false;
                    CntxtMenuWAVListEdit.Enabled = false;
                    CntxtMenuWAVListRemove.Enabled = false;
                    CntxtMenuWAVListProp.Enabled = false;
                    ButtonWAVBack.Enabled = false;
                    ButtonWAVStop.Enabled = false;
                    ButtonWAVPause.Enabled = false;
                    ButtonWAVPlay.Enabled = false;
                    ButtonWAVNext.Enabled = false;
                    ButtonWAVMute.Enabled = false;
                    ButtonAppendWav.Enabled = true;
                }
                else
                {
                    ButtonWavListRemove.Enabled = true;
                    CntxtMenuWAVListPreview.Enabled = true;
                    CntxtMenuWAVListStop.Enabled = true;
                    CntxtMenuWAVListEdit.Enabled = true;
                    CntxtMenuWAVListRemove.Enabled = true;
                    CntxtMenuWAVListProp.Enabled = true;
                    ButtonWAVStop.Enabled = true;
                    ButtonWAVPause.Enabled = true;
                    ButtonWAVPlay.Enabled = true;
                    ButtonWAVMute.Enabled = true;
                    ButtonAppendWav.Enabled = true;

                    WavListCount = (WavList.FocusedItem ?? WavList.SelectedItems[0]).Index;

                    int WavListCounter = 0;
                    WavListCounter = WavList.Items.Count - 1;

                    WavListCount++;
                    if (WavListCount > WavListCounter)
                    {
                        ButtonWAVNext.Enabled = false;
                    }
                    else
                    {
                        ButtonWAVNext.Enabled = true;
                    }
                    WavListCount--;

                    if (WavListCount == 0)
                    {
                        ButtonWAVBack.Enabled = false;
                    }
                    else
                    {
                        ButtonWAVBack.Enabled = true;
                    }
                }
            }
        }
    }
}
