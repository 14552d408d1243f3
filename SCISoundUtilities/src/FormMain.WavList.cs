/*
 * Drives the WAV list view on the main form: selection changes, column sorting, drag-and-drop of
 * files and folders, and the Delete and Enter keys. Most handlers first stop whatever the MCI
 * device opened under the alias MyWAV is playing, set PPState to "Stopped" and clear
 * Variables.WAVFile, then enable or disable the list, context-menu and transport controls from the
 * item count, the selection and the focused row's position. Dropping adds each new WAV file as a
 * row of path, encoding, sample rate, channels, duration and size in KB. The duration comes from
 * Windows Media Player and the other audio details come from running sox through a temporary batch
 * file and parsing its log. Pressing Enter opens the selected item under the MyWAV alias and plays
 * it at the WAVVolume value, which the transport buttons rely on through the shared alias and
 * PPState.
 */
namespace SCI_Sound_Utilities
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    using Microsoft.VisualBasic;
    using WMPLib;

    public partial class FormMain : Form
    {
        /// <summary>
        /// Runs on every selection change: it stops playback, sets the controls for one of three
        /// states (empty list, no selection, at least one selected), and leaves Variables.WAVFile
        /// and the status line describing the selection.
        /// </summary>
        private void WavList_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            // Keeps keyboard focus on the list so the Delete and Enter handling in WavList_KeyDown
            // keeps working after a click.
            WavList.Focus();

            int i = 0;
            int selectedIndex = 0;
            // Switching to millisecond time format, seeking to 0 and stopping rewinds the MyWAV
            // device to its start, so a later play begins at the top; only the result of the last
            // call stays in retVal.
            this.retVal = mciSendString("set MyWAV time format ms", (StringBuilder) null, 0, IntPtr.Zero);
            this.retVal = mciSendString("play MyWAV from " + i, (StringBuilder) null, 0, IntPtr.Zero);
            this.retVal = mciSendString("stop MyWAV", (StringBuilder) null, 0, IntPtr.Zero);

            // PPState and the cleared Variables.WAVFile are shared with the transport buttons,
            // which read them to decide whether to play, pause or resume.
            PPState = "Stopped";
            Variables.WAVFile = "";
             
            // Empty list: every item action is disabled, including Append, because nothing can be
            // acted on.
            if (this.WavList.Items.Count <= 0)
            {
                this.StatusMessage.Text = "No files in WAV list";
                this.ButtonWavListRemove.Enabled = false;
                this.ButtonWavListClear.Enabled = false;

                this.CntxtMenuWAVListPreview.Enabled = false;
                this.CntxtMenuWAVListStop.Enabled = false;
                this.CntxtMenuWAVListEdit.Enabled = false;
                this.CntxtMenuWAVListRemove.Enabled = false;
                this.CntxtMenuWAVListClear.Enabled = false;
                this.CntxtMenuWAVListProp.Enabled = false;

                this.ButtonWAVBack.Enabled = false;
                this.ButtonWAVStop.Enabled = false;
                this.ButtonWAVPause.Enabled = false;
                this.ButtonWAVPlay.Enabled = false;
                this.ButtonWAVNext.Enabled = false;
                this.ButtonWAVMute.Enabled = false;
                this.ButtonAppendWav.Enabled = false;
                return;
            }
            // From here on the list has items, so clearing it is always allowed.
            this.ButtonWavListClear.Enabled = true;
            this.CntxtMenuWAVListClear.Enabled = true;

            // Items exist but none is selected: only Clear and Append stay usable.
            if (this.WavList.SelectedItems.Count == 0)
            {
                this.StatusMessage.Text = "No WAV file selected";
                this.ButtonWavListRemove.Enabled = false;

                this.CntxtMenuWAVListPreview.Enabled = false;
                this.CntxtMenuWAVListStop.Enabled = false;
                this.CntxtMenuWAVListEdit.Enabled = false;
                this.CntxtMenuWAVListRemove.Enabled = false;
                this.CntxtMenuWAVListProp.Enabled = false;
                
                this.ButtonWAVBack.Enabled = false;
                this.ButtonWAVStop.Enabled = false;
                this.ButtonWAVPause.Enabled = false;
                this.ButtonWAVPlay.Enabled = false;
                this.ButtonWAVNext.Enabled = false;
                this.ButtonWAVMute.Enabled = false;
                // Append is enabled here, unlike the empty-list case.
                this.ButtonAppendWav.Enabled = true;
                return;
            }

            // At least one item is selected, so the per-item actions are enabled; Back and Next
            // are left for the position check below.
            this.ButtonWavListRemove.Enabled = true;
            this.CntxtMenuWAVListPreview.Enabled = true;
            this.CntxtMenuWAVListStop.Enabled = true;
            this.CntxtMenuWAVListEdit.Enabled = true;
            this.CntxtMenuWAVListRemove.Enabled = true;
            this.CntxtMenuWAVListProp.Enabled = true;

            this.ButtonWAVStop.Enabled = true;
            this.ButtonWAVPause.Enabled = true;
            this.ButtonWAVPlay.Enabled = true;
            this.ButtonWAVMute.Enabled = true;
            this.ButtonAppendWav.Enabled = true;

            // The focused row is preferred over the first selected row, so with several rows
            // selected the arrows follow the row that has focus. Example with 5 items: focused
            // index 4 gives 5 > 4, so Next is disabled; focused index 0 disables Back.
            selectedIndex = (this.WavList.FocusedItem ?? this.WavList.SelectedItems[0]).Index;
            int maxIndex = 0;
            maxIndex = this.WavList.Items.Count - 1;
            // Adding one and then subtracting it again leaves selectedIndex at the focused row's
            // index for the Back test.
            selectedIndex = (selectedIndex + 1);
            if (selectedIndex > maxIndex)
            {
                this.ButtonWAVNext.Enabled = false;
            }
            else
            {
                this.ButtonWAVNext.Enabled = true;
            }
            selectedIndex = (selectedIndex - 1);
            if (selectedIndex == 0)
            {
                this.ButtonWAVBack.Enabled = false;
            }
            else
            {
                this.ButtonWAVBack.Enabled = true;
            }
            // Each pass overwrites Variables.WAVFile, so it ends holding the last selected row.
            // The replacements strip the wrapper that ListViewItem.ToString puts around the item
            // text: "ListViewItem: {C:\a.wav}" loses both braces, then "ListView", then "Item: ",
            // leaving "C:\a.wav".
            foreach (ListViewItem current in this.WavList.SelectedItems)
            {
                Variables.WAVFile = current.ToString();
                Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");
                // With several rows selected the status shows their count rather than a name, so
                // repeating this per row gives the same text.
                if (WavList.SelectedItems.Count > 1)
                {
                    this.StatusMessage.Text = WavList.SelectedItems.Count + " WAV files selected";
                }
                else
                {
                    this.StatusMessage.Text = Variables.WAVFile + " selected";
                }
            }
        }

        /// <summary>
        /// Sorts the list by the clicked column and shows the direction as an up or down marker
        /// appended to that column's header text. The current direction is kept only in that marker
        /// on m_SortingColumn, so the marker strings added and stripped here must match the ones
        /// tested.
        /// </summary>
        private void WavList_ColumnClick(Object sender, ColumnClickEventArgs e)
        {
			ColumnHeader newSortingColumn = this.WavList.Columns[e.Column];
			SortOrder sortingOrder = SortOrder.None;
			
			// No column has been sorted yet, so the first click on any column sorts ascending.
			if(this.m_SortingColumn == null)
		    {
		      	// New column selection
		       	sortingOrder = SortOrder.Ascending;
		    }
		    else 
		    {
		       	// We've clicked on an already selected column.
		       	if(newSortingColumn.Equals(this.m_SortingColumn))
		       	{
		      	   	// A second click on the same column flips the direction: a header that ends
		      	   	// with the up marker is now sorted descending, and any other header text goes
		      	   	// back to ascending.
		      	   	if(m_SortingColumn.Text.EndsWith(" ˄", StringComparison.Ordinal))
					{
						sortingOrder = System.Windows.Forms.SortOrder.Descending;
					}
					else
					{
						sortingOrder =  System.Windows.Forms.SortOrder.Ascending;
					}
		       	}
		    	else
		       	{
		      		// A different column always starts ascending.
		      		sortingOrder = SortOrder.Ascending;
		       	}
			
				// remove the sorting image from the column before sorting;
		      	m_SortingColumn.Text = m_SortingColumn.Text.Replace(" ˄","");
				// Both markers are stripped from the old column's header, so at most one header
				// carries a marker and the text does not build up markers on repeated clicks.
				m_SortingColumn.Text = m_SortingColumn.Text.Replace(" ˅","");
		    }
			
			// The clicked column becomes the remembered one before its marker is added, so the
			// next click compares against it.
			m_SortingColumn = newSortingColumn;
			
			//set the sorting image in the new column
			if (sortingOrder == SortOrder.Ascending)
			{
				// Appended with the same leading space the EndsWith test expects.
				m_SortingColumn.Text = m_SortingColumn.Text + " ˄";
			}
			else
			{
				m_SortingColumn.Text = m_SortingColumn.Text + " ˅";
			}
		    // Create a new custom sorter
		    this.WavList.ListViewItemSorter = new ClassListviewSorter(e.Column, sortingOrder);
		    
		    // Sort the items with the new sorter
		    this.WavList.Sort();            
        }

        /// <summary>
        /// Shows the copy cursor only for file drops from the shell; any other data gets None, so
        /// the drop is refused.
        /// </summary>
        private void WavList_DragEnter(System.Object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Adds dropped WAV files to the list. A dropped folder contributes the .wav files directly
        /// inside it, and a dropped file is taken if its extension matches. Files already listed
        /// are counted as duplicates. After the loop it reports what was added, warns about
        /// duplicates, stops playback and recomputes the controls.
        /// </summary>
        private void WavList_DragDrop(System.Object sender, DragEventArgs e)
        {
            // Focus returns to the list so key handling keeps working after a drop from another
            // window.
            WavList.Focus();

            // fileCount counts every candidate examined, duplicates included, and is compared with
            // duplicateItems to choose between "All" and "Some" in the duplicate warning.
            int fileCount = 0;
            int duplicateItems = 0;
            int added = 0;
            string duplicateName = "";
            // strFile ends up holding the most recently probed path, wrapped in quotes once it has
            // been passed to sox, and that value is what the single-file status message shows.
            string strFile = "";
            int i = 0;
            string wavEncoding = "";
            string wavChannels = "";
            string wavSampleRate = "";
            // Only shell file drops carry a string array of paths; other data is ignored, but the
            // control refresh at the end still runs.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] droppedPaths = (string[])e.Data.GetData(DataFormats.FileDrop);
                for (int j = 0; j < droppedPaths.Length; j++)
                {
                    string droppedPath = droppedPaths[j];
                    FileAttributes fileAttributes = System.IO.File.GetAttributes(droppedPath);
                    // Folder branch: the files inside it are scanned. Anything else goes to the
                    // single-file branch below.
                    if ((fileAttributes & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        
                        // A one-element array, so this loop runs exactly once, for the dropped
                        // folder.
                        string[] sourceDirectories = new string[] { droppedPath };
                        for (int k = 0; k < sourceDirectories.Length; k++)
                        {
                            string path = sourceDirectories[k];
                            DirectoryInfo directoryInfo = new DirectoryInfo(path);
                            // GetFiles with no search option lists only this folder and not its
                            // subfolders; the extension test ignores case, so ".WAV", ".wav" and
                            // ".Wav" all pass.
                            FileInfo[] files = Array.FindAll(directoryInfo.GetFiles(), wavDropFile => wavDropFile.Extension.Equals(".WAV", StringComparison.OrdinalIgnoreCase));
                            FileInfo fileInfo = null;
                            for (int l = 0; l < files.Length; l++)
                            {
                                fileInfo = files[l];
                                // Counted before the duplicate check, so duplicates are part of
                                // fileCount.
                                fileCount++;
                                StatusMessage.Text = "Adding WAV files in " + path.ToString();
                                // Rebuilt from the dropped folder and the file name, which gives
                                // the same full path that is stored in column 0 and compared
                                // below.
                                string filePath = Path.Combine(droppedPath, fileInfo.Name);
                                if (System.IO.File.Exists(filePath))
                                {
                                    bool alreadyAdded = false;
                                    // Duplicates are found by exact, case-sensitive comparison
                                    // with column 0, so "C:\A.wav" and "c:\a.wav" count as
                                    // different entries.
                                    foreach (ListViewItem listViewItem in this.WavList.Items)
                                    {
                                        if (listViewItem.SubItems[0].Text == filePath)
                                        {
                                            duplicateItems++;
                                            duplicateName = this.filename;
                                            duplicateName = droppedPath;
                                            alreadyAdded = true;
                                            break;
                                        }
                                    }
                                    // A duplicate is skipped without being probed or added.
                                    if (alreadyAdded)
                                    {
                                        continue;
                                    }
                                    strFile = filePath;
                                    
                                    long length = Microsoft.VisualBasic.FileSystem.FileLen(strFile);
                                    string durationString = "";
                                    int wavduration = 0;
                                    WindowsMediaPlayer wmp = new WindowsMediaPlayer();
                                    IWMPMedia media = wmp.newMedia(strFile);
                                    // The probe, the sox run and the add all depend on Windows
                                    // Media Player returning a media object; when it returns null
                                    // the file is not added and not reported as a duplicate.
                                    if (media != null)
                                    {
                                        // durationString is shown as it is in the duration column,
                                        // while the numeric duration is rounded up to whole
                                        // seconds.
                                        durationString = media.durationString;
                                        wavduration = (int)Math.Ceiling(media.duration);
                                        if (wavduration > 0)
                                        {
                                            length /= wavduration;
                                        }
                                        // sox is expected in a Tools folder beside the executable.
                                        // The path is quoted because the base directory may
                                        // contain spaces.
                                        string AppPathSoxi = "\"" + AppDomain.CurrentDomain.BaseDirectory + "\\Tools\\sox.exe\"";
                                        // These arguments ask sox to print information about the
                                        // file in verbose form instead of converting it.
                                        string Arguments = " --i -V ";
                                        // The quotes keep paths with spaces together as one
                                        // argument on the batch command line.
                                        strFile = '"' + strFile + '"';
                                        string batchSoxiFile = Variables.tempPath + "\\soxi.bat";
                                        // Only the first line carries a command; the other four
                                        // elements are written as blank lines.
                                        string[] soxiBatchCommands = new string[5];
                                        // Percent signs in the file name are doubled because cmd
                                        // treats a single % in a batch file as the start of a
                                        // variable. sox output is redirected into wav.log, which
                                        // is read below.
                                        soxiBatchCommands[0] = AppPathSoxi + Arguments + strFile.Replace("%", "%%") + " >%Temp%\\wav.log";
                                        // The same soxi.bat is rewritten for every file and
                                        // deleted after its log has been parsed.
                                        StreamWriter streamWriter = new StreamWriter(batchSoxiFile);
                                        for (i = 0; i <= 4; i++)
                                        {
                                            streamWriter.WriteLine(soxiBatchCommands[i]);
                                        }
                                        streamWriter.Close();
                                        Process process = new Process();
                                        try
                                        {
                                            // Running the batch through cmd /c lets the
                                            // redirection to the log file take effect; no console
                                            // window is shown.
                                            process.StartInfo.FileName = "cmd.exe";
                                            process.StartInfo.Arguments = "/c \"" + batchSoxiFile + "\"";
                                            process.StartInfo.UseShellExecute = false;
                                            process.StartInfo.CreateNoWindow = true;
                                            process.Start();
                                            // Waiting here blocks the UI thread until sox
                                            // finishes, so the log is complete before it is read;
                                            // dropping many files therefore freezes the form until
                                            // all are probed.
                                            process.WaitForExit();
                                        }
                                        catch (Win32Exception ex)
                                        {
                                            StatusMessage.Text = "Error: " + ex.Message;
                                            string ProcessError = "Error: " + ex.Message;
                                            MessageBox.Show(ProcessError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        }
                                        process.Dispose();
                                        string soxlog = Variables.tempPath + "\\wav.log";
                                        // The array grows by one slot per line read, so after the
                                        // loop lineCount equals the number of lines in the log.
                                        string[] soxiLines = new string[1];
                                        int lineCount = 0;
                                        string searchStr = string.Empty;
                                        int startIndex = 0;
                                        // Cleared for every file so a value missing from this log
                                        // does not carry over from the previous file.
                                        wavEncoding = wavChannels = wavSampleRate = "";
                                        StreamReader textin = new StreamReader(soxlog);
                                        while (textin.Peek() != -1)
                                        {
                                            Array.Resize<string>(ref soxiLines, lineCount + 1);
                                            soxiLines[lineCount] = textin.ReadLine();
                                            lineCount++;
                                        }
                                        // The label match ignores case and the last matching line
                                        // wins. The value is everything after the colon and keeps
                                        // its leading space: "Sample Encoding: X" has ": " at
                                        // index 15, so Substring(16) gives " X".
                                        searchStr = "Sample Encoding: ";
                                        for (i = 0; i <= lineCount - 1; i++)
                                        {
                                            if (soxiLines[i].ToLower().Contains(searchStr.ToLower()))
                                            {
                                                startIndex = soxiLines[i].IndexOf(": ");
                                                wavEncoding = soxiLines[i].Substring(startIndex + 1);
                                            }
                                        }
                                        textin.Close();
                                        // A second reader appends the log's lines after those
                                        // already held, and the search below walks the whole array
                                        // from index 0.
                                        StreamReader textinSampleRate = new StreamReader(soxlog);
                                        while (textinSampleRate.Peek() != -1)
                                        {
                                            Array.Resize<string>(ref soxiLines, lineCount + 1);
                                            soxiLines[lineCount] = textinSampleRate.ReadLine();
                                            lineCount++;
                                        }
                                        while (textinSampleRate.Peek() != -1)
                                        {
                                            Array.Resize<string>(ref soxiLines, lineCount + 1);
                                            soxiLines[lineCount] = textinSampleRate.ReadLine();
                                            lineCount++;
                                        }
                                        // The padding spaces match the aligned labels in sox
                                        // output. "Sample Rate    : 22050" gives " 22050", with
                                        // the leading space kept as for the encoding.
                                        searchStr = "Sample Rate    : ";
                                        for (i = 0; i <= lineCount - 1; i++)
                                        {
                                            if (soxiLines[i].ToLower().Contains(searchStr.ToLower()))
                                            {
                                                startIndex = soxiLines[i].IndexOf(": ");
                                                wavSampleRate = soxiLines[i].Substring(startIndex + 1);
                                            }
                                        }
                                        textinSampleRate.Close();
                                        // Channels are translated: a count of 1 becomes "Mono", 2
                                        // becomes "Stereo", and any other count keeps the raw text
                                        // after the label, so "Channels       : 4" becomes "4".
                                        StreamReader textinChannels = new StreamReader(soxlog);
                                        try
                                        {
                                            searchStr = "Channels       : ";
                                            StringBuilder stringBuilder = new StringBuilder();
                                            string line;
                                            while ((line = textinChannels.ReadLine()) != null)
                                            {
                                                if (line.Contains("Channels       : 1"))
                                                {
                                                    wavChannels = "Mono";
                                                }
                                                else
                                                {
                                                    if (line.Contains("Channels       : 2"))
                                                    {
                                                        wavChannels = "Stereo";
                                                    }
                                                }
                                                // Once Mono or Stereo has been set, later lines can
                                                // no longer replace it with raw text.
                                                if (wavChannels != "Mono" && wavChannels != "Stereo" && line.Contains(searchStr))
                                                {
                                                    stringBuilder.AppendLine(line);
                                                    wavChannels = line;
                                                    wavChannels = wavChannels.Replace(searchStr, "");
                                                }
                                            }
                                            textinChannels.Close();
                                        }
                                        finally
                                        {
                                            // The finally disposes the reader even when a read
                                            // throws, so the log file is not left open before it
                                            // is deleted.
                                            if (textinChannels != null)
                                            {
                                                textinChannels.Dispose();
                                            }
                                        }
                                        // Both temporary files are removed so the next file's run
                                        // starts with no stale log.
                                        if (System.IO.File.Exists(batchSoxiFile))
                                        {
                                            System.IO.File.Delete(batchSoxiFile);
                                        }
                                        if (System.IO.File.Exists(soxlog))
                                        {
                                            System.IO.File.Delete(soxlog);
                                        }
                                        // Size in KB with two decimals, rounded half away from
                                        // zero: 1000 bytes gives 0.9765625, which becomes 0.98.
                                        // The number is formatted with the current culture's
                                        // decimal separator.
                                        FileInfo fileLength = new FileInfo(filePath);
                                        decimal kiloByteSize = (decimal)fileLength.Length / 1024m;
                                        decimal kiloByteSizeRounded = decimal.Round(kiloByteSize, 2, MidpointRounding.AwayFromZero);
                                        // Column 0 holds the full path; the duplicate checks and
                                        // the preview code read it back from there.
                                        ListViewItem fiListViewItem = this.WavList.Items.Add(filePath);
                                        fiListViewItem.StateImageIndex = 2;
                                        // Sub-items are added in column order (encoding, rate,
                                        // channels, duration, size), and that order must match the
                                        // list's columns for display and for the column sorter.
                                        fiListViewItem.SubItems.Add(wavEncoding);
                                        fiListViewItem.SubItems.Add(wavSampleRate);
                                        fiListViewItem.SubItems.Add(wavChannels);
                                        fiListViewItem.SubItems.Add(durationString);
                                        fiListViewItem.SubItems.Add(kiloByteSizeRounded.ToString());
                                        // Counted only when a row was actually added, which drives
                                        // the summary message.
                                        added++;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Single-file branch: fileCount is incremented before both the duplicate
                        // check and the extension check, so non-WAV files also count towards it.
                        bool alreadyAdded = false;
                        fileCount++;
                        // The same exact, case-sensitive path comparison as in the folder branch,
                        // made before the extension is looked at.
                        foreach (ListViewItem listViewItem in this.WavList.Items)
                        {
                            if (listViewItem.SubItems[0].Text == droppedPath)
                            {
                                duplicateItems++;
                                duplicateName = droppedPath;
                                alreadyAdded = true;
                                break;
                            }
                        }
                        if (alreadyAdded)
                        {
                            continue;
                        }
                        StatusMessage.Text = "Adding WAV files";
                        string extension = Path.GetExtension(droppedPath);
                        // Only these three spellings pass, so an extension such as ".wAv" is
                        // skipped here even though the folder branch would accept it; a skipped
                        // file is neither added nor reported.
                        if (extension == ".WAV" | extension == ".Wav" | extension == ".wav")
                        {
                            // From here the probe matches the folder branch, keyed on the dropped
                            // path itself.
                            strFile = droppedPath;
                            long length = Microsoft.VisualBasic.FileSystem.FileLen(strFile);
                            string durationString = "";
                            int wavduration = 0;
                            WindowsMediaPlayer wmp = new WindowsMediaPlayer();
                            IWMPMedia media = wmp.newMedia(strFile);
                            if (media != null)
                            {
                                durationString = media.durationString;
                                wavduration = (int)Math.Ceiling(media.duration);
                                if (wavduration > 0)
                                {
                                    length /= wavduration;
                                }
                                // sox from the Tools folder beside the executable, quoted for
                                // spaces, as in the folder branch.
                                string AppPathSoxi = "\"" + AppDomain.CurrentDomain.BaseDirectory + "\\Tools\\sox.exe\"";
                                string Arguments = " --i -V ";
                                strFile = '"' + strFile + '"';
                                string batchSoxiFile = Variables.tempPath + "\\soxi.bat";
                                string[] soxiBatchCommands = new string[5];
                                // Percent signs are doubled for cmd, and the output goes to
                                // wav.log for parsing.
                                soxiBatchCommands[0] = AppPathSoxi + Arguments + strFile.Replace("%", "%%") + " >%Temp%\\wav.log";
                                StreamWriter streamWriter = new StreamWriter(batchSoxiFile);
                                for (i = 0; i <= 4; i++)
                                {
                                    streamWriter.WriteLine(soxiBatchCommands[i]);
                                }
                                streamWriter.Close();
                                Process process = new Process();
                                try
                                {
                                    process.StartInfo.FileName = "cmd.exe";
                                    process.StartInfo.Arguments = "/c \"" + batchSoxiFile + "\"";
                                    process.StartInfo.UseShellExecute = false;
                                    process.StartInfo.CreateNoWindow = true;
                                    process.Start();
                                    // Blocks until sox exits so the log is complete before it is
                                    // read.
                                    process.WaitForExit();
                                }
                                catch (Win32Exception ex)
                                {
                                    StatusMessage.Text = "Error: " + ex.Message;
                                    string ProcessError = "Error: " + ex.Message;
                                    MessageBox.Show(ProcessError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                                process.Dispose();

                                string soxlog = Variables.tempPath + "\\wav.log";
                                string[] soxiLines = new string[1];
                                int lineCount = 0;
                                string searchStr = string.Empty;
                                int startIndex = 0;
                                // Reset so this file's columns never show another file's values.
                                wavEncoding = wavChannels = wavSampleRate = "";
                                StreamReader textin = new StreamReader(soxlog);
                                while (textin.Peek() != -1)
                                {
                                    Array.Resize<string>(ref soxiLines, lineCount + 1);
                                    soxiLines[lineCount] = textin.ReadLine();
                                    lineCount++;
                                }

                                // Case-insensitive label match; the last matching line wins and
                                // the value keeps its leading space.
                                searchStr = "Sample Encoding: ";
                                for (i = 0; i <= lineCount - 1; i++)
                                {
                                    if (soxiLines[i].ToLower().Contains(searchStr.ToLower()))
                                    {
                                        startIndex = soxiLines[i].IndexOf(": ");
                                        wavEncoding = soxiLines[i].Substring(startIndex + 1);
                                    }
                                }
                                textin.Close();
                                // This reader appends after the lines already held, and the rate
                                // search scans them all.
                                StreamReader textinSampleRate = new StreamReader(soxlog);
                                while (textinSampleRate.Peek() != -1)
                                {
                                    Array.Resize<string>(ref soxiLines, lineCount + 1);
                                    soxiLines[lineCount] = textinSampleRate.ReadLine();
                                    lineCount++;
                                }
                                while (textinSampleRate.Peek() != -1)
                                {
                                    Array.Resize<string>(ref soxiLines, lineCount + 1);
                                    soxiLines[lineCount] = textinSampleRate.ReadLine();
                                    lineCount++;
                                }
                                // The padded label matches sox's aligned output; the value after
                                // the colon keeps its leading space.
                                searchStr = "Sample Rate    : ";
                                for (i = 0; i <= lineCount - 1; i++)
                                {
                                    if (soxiLines[i].ToLower().Contains(searchStr.ToLower()))
                                    {
                                        startIndex = soxiLines[i].IndexOf(": ");
                                        wavSampleRate = soxiLines[i].Substring(startIndex + 1);
                                    }
                                }
                                textinSampleRate.Close();
                                StreamReader textinChannels = new StreamReader(soxlog);
                                try
                                {
                                    searchStr = "Channels       : ";
                                    StringBuilder stringBuilder = new StringBuilder();
                                    string line;
                                    while ((line = textinChannels.ReadLine()) != null)
                                    {
                                        // 1 and 2 map to Mono and Stereo; any other count keeps
                                        // the text after the label.
                                        if (line.Contains("Channels       : 1"))
                                        {
                                            wavChannels = "Mono";
                                        }
                                        else
                                        {
                                            if (line.Contains("Channels       : 2"))
                                            {
                                                wavChannels = "Stereo";
                                            }
                                        }
                                        if (wavChannels != "Mono" && wavChannels != "Stereo" && line.Contains(searchStr))
                                        {
                                            stringBuilder.AppendLine(line);
                                            wavChannels = line;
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
                                // Temporary batch and log files are deleted before the next
                                // dropped path is handled.
                                if (System.IO.File.Exists(batchSoxiFile))
                                {
                                    System.IO.File.Delete(batchSoxiFile);
                                }
                                if (System.IO.File.Exists(soxlog))
                                {
                                    System.IO.File.Delete(soxlog);
                                }
                                FileInfo fileLength = new FileInfo(droppedPath);
                                decimal kiloByteSize = (decimal)fileLength.Length / 1024m;
                                // Rounded to two decimals half away from zero, in the current
                                // culture's format.
                                decimal kiloByteSizeRounded = decimal.Round(kiloByteSize, 2, MidpointRounding.AwayFromZero);
                                // Column 0 stores the dropped path used by the duplicate checks
                                // and by preview.
                                ListViewItem fiListViewItem = this.WavList.Items.Add(droppedPath);
                                fiListViewItem.StateImageIndex = 2;
                                fiListViewItem.SubItems.Add(wavEncoding);
                                fiListViewItem.SubItems.Add(wavSampleRate);
                                fiListViewItem.SubItems.Add(wavChannels);
                                fiListViewItem.SubItems.Add(durationString);
                                fiListViewItem.SubItems.Add(kiloByteSizeRounded.ToString());
                                added++;
                            }
                        }
                    }
                }
            }

            // added is never negative, so this message is always set first and is then replaced by
            // the checks below whenever one or more files were added.
            if (added >= 0)
            {
                StatusMessage.Text = "No WAV files added";
            }
            if (added == 1)
            {
                // A single addition shows the path itself; several show only the count.
                StatusMessage.Text = strFile + " added";
            }
            if (added > 1)
            {
                StatusMessage.Text = added + " WAV files added";
            }
            // One duplicate shows its path. With more than one, the warning says "All" only when
            // every counted candidate was a duplicate: dropping three files that are all listed
            // gives duplicateItems 3 equal to fileCount 3.
            if (duplicateItems == 1)
            {
                System.Windows.Forms.MessageBox.Show(duplicateName + " has already been added.");
            }
            if (duplicateItems > 1)
            {
                if (duplicateItems == fileCount)
                {
                    System.Windows.Forms.MessageBox.Show("All items have already been added.");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Some items have already been added.");
                }
            }

            {
                // The same stop-and-refresh as the selection handler, except that StatusMessage is
                // left alone so the summary set above stays visible.
                int msPosition = 0;
                this.retVal = mciSendString("set MyWAV time format ms", null, 0, IntPtr.Zero);
                this.retVal = mciSendString("play MyWAV from " + msPosition, null, 0, IntPtr.Zero);
                this.retVal = mciSendString("stop MyWAV", null, 0, IntPtr.Zero);

                this.PPState = "Stopped";
                Variables.WAVFile = "";

                // After a drop that added nothing to an empty list, every item action stays
                // disabled.
                if (this.WavList.Items.Count <= 0)
                {
                    this.ButtonWavListRemove.Enabled = false;
                    this.ButtonWavListClear.Enabled = false;

                    this.CntxtMenuWAVListPreview.Enabled = false;
                    this.CntxtMenuWAVListStop.Enabled = false;
                    this.CntxtMenuWAVListEdit.Enabled = false;
                    this.CntxtMenuWAVListRemove.Enabled = false;
                    this.CntxtMenuWAVListClear.Enabled = false;

                    this.CntxtMenuWAVListProp.Enabled = false;

                    this.ButtonWAVBack.Enabled = false;
                    this.ButtonWAVStop.Enabled = false;
                    this.ButtonWAVPause.Enabled = false;
                    this.ButtonWAVPlay.Enabled = false;
                    this.ButtonWAVNext.Enabled = false;
                    this.ButtonWAVMute.Enabled = false;
                    this.ButtonAppendWav.Enabled = false;
                    return;
                }
                this.ButtonWavListClear.Enabled = true;
                this.CntxtMenuWAVListClear.Enabled = true;

                // No selection after the drop: only Clear and Append are usable.
                if (this.WavList.SelectedItems.Count == 0)
                {
                    this.ButtonWavListRemove.Enabled = false;

                    this.CntxtMenuWAVListPreview.Enabled = false;
                    this.CntxtMenuWAVListStop.Enabled = false;
                    this.CntxtMenuWAVListEdit.Enabled = false;
                    this.CntxtMenuWAVListRemove.Enabled = false;

                    this.CntxtMenuWAVListProp.Enabled = false;

                    this.ButtonWAVBack.Enabled = false;
                    this.ButtonWAVStop.Enabled = false;
                    this.ButtonWAVPause.Enabled = false;
                    this.ButtonWAVPlay.Enabled = false;
                    this.ButtonWAVNext.Enabled = false;
                    this.ButtonWAVMute.Enabled = false;
                    this.ButtonAppendWav.Enabled = true;
                    return;
                }

                this.ButtonWavListRemove.Enabled = true;
                this.CntxtMenuWAVListPreview.Enabled = true;
                this.CntxtMenuWAVListStop.Enabled = true;
                this.CntxtMenuWAVListEdit.Enabled = true;
                this.CntxtMenuWAVListRemove.Enabled = true;

                this.CntxtMenuWAVListProp.Enabled = true;

                this.ButtonWAVStop.Enabled = true;
                this.ButtonWAVPause.Enabled = true;
                this.ButtonWAVPlay.Enabled = true;
                this.ButtonWAVMute.Enabled = true;
                this.ButtonAppendWav.Enabled = true;

                // i is reused as the focused row's index for the Back and Next tests; the focused
                // row wins over the first selected one.
                i = (this.WavList.FocusedItem ?? this.WavList.SelectedItems[0]).Index;
                int maxIndex = 0;
                maxIndex = this.WavList.Items.Count - 1;
                i = (i + 1);
                if (i > maxIndex)
                {
                    this.ButtonWAVNext.Enabled = false;
                }
                else
                {
                    this.ButtonWAVNext.Enabled = true;
                }
                i = (i - 1);
                // Both branches return, ending the handler once the Back button has been set.
                if (i == 0)
                {
                    this.ButtonWAVBack.Enabled = false;
                    return;
                }
                else
                {
                    this.ButtonWAVBack.Enabled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs for every key pressed in the list, so any key, arrows included, first stops
        /// playback. Delete removes the selected rows, the controls are then refreshed from the
        /// list's new state, and Enter opens and plays the selected item.
        /// </summary>
        private void WavList_KeyDown(object sender, KeyEventArgs e)
        {
            WavList.Focus();

            int selectedIndex = 0;
            int i = 0;
            // Rewinds MyWAV to 0 and stops it, the same sequence the other handlers use.
            this.retVal = mciSendString("set MyWAV time format ms", null, 0, IntPtr.Zero);
            this.retVal = mciSendString("play MyWAV from " + i, null, 0, IntPtr.Zero);
            this.retVal = mciSendString("stop MyWAV", null, 0, IntPtr.Zero);

            this.PPState = "Stopped";
            Variables.WAVFile = "";

            // Delete removes rows from the list only; the files on disk are not touched.
            if (e.KeyData == Keys.Delete)
            {
                ListViewItem listViewItem = null;
                foreach (ListViewItem selectedItem in this.WavList.SelectedItems)
                {
                    listViewItem = selectedItem;
                    // Each pass removes the row at the front of the current selection. The status
                    // line is rewritten on every pass, so it ends naming the last row reported,
                    // with the ListViewItem wrapper stripped as in the selection handler.
                    this.WavList.SelectedItems[selectedIndex].Remove();
                    Variables.WAVFile = listViewItem.ToString();
                    Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                    Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                    Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                    Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");
                    this.StatusMessage.Text = Variables.WAVFile + " removed";
                }
            }
            // The enablement is recomputed after any key, so it reflects the list after a
            // deletion.
            if (this.WavList.Items.Count <= 0)
            {
                this.ButtonWavListRemove.Enabled = false;
                this.ButtonWavListClear.Enabled = false;

                this.CntxtMenuWAVListPreview.Enabled = false;
                this.CntxtMenuWAVListStop.Enabled = false;
                this.CntxtMenuWAVListEdit.Enabled = false;
                this.CntxtMenuWAVListRemove.Enabled = false;
                this.CntxtMenuWAVListClear.Enabled = false;

                this.CntxtMenuWAVListProp.Enabled = false;

                this.ButtonWAVBack.Enabled = false;
                this.ButtonWAVStop.Enabled = false;
                this.ButtonWAVPause.Enabled = false;
                this.ButtonWAVPlay.Enabled = false;
                this.ButtonWAVNext.Enabled = false;
                this.ButtonWAVMute.Enabled = false;
                this.ButtonAppendWav.Enabled = false;
            }
            else
            {
                this.ButtonWavListClear.Enabled = true;
                this.CntxtMenuWAVListClear.Enabled = true;
                // Rows remain but nothing is selected, which is the usual state right after a
                // deletion.
                if (this.WavList.SelectedItems.Count == 0)
                {
                    this.ButtonWavListRemove.Enabled = false;

                    this.CntxtMenuWAVListPreview.Enabled = false;
                    this.CntxtMenuWAVListStop.Enabled = false;
                    this.CntxtMenuWAVListEdit.Enabled = false;
                    this.CntxtMenuWAVListRemove.Enabled = false;

                    this.CntxtMenuWAVListProp.Enabled = false;

                    this.ButtonWAVBack.Enabled = false;
                    this.ButtonWAVStop.Enabled = false;
                    this.ButtonWAVPause.Enabled = false;
                    this.ButtonWAVPlay.Enabled = false;
                    this.ButtonWAVNext.Enabled = false;
                    this.ButtonWAVMute.Enabled = false;
                    this.ButtonAppendWav.Enabled = true;
                }
                else
                {
                    this.ButtonWavListRemove.Enabled = true;
                    this.CntxtMenuWAVListPreview.Enabled = true;
                    this.CntxtMenuWAVListStop.Enabled = true;
                    this.CntxtMenuWAVListEdit.Enabled = true;
                    this.CntxtMenuWAVListRemove.Enabled = true;

                    this.CntxtMenuWAVListProp.Enabled = true;

                    this.ButtonWAVStop.Enabled = true;
                    this.ButtonWAVPause.Enabled = true;
                    this.ButtonWAVPlay.Enabled = true;
                    this.ButtonWAVMute.Enabled = true;
                    this.ButtonAppendWav.Enabled = true;

                    // Back and Next follow the focused row's position; the first row disables Back
                    // and the last disables Next.
                    selectedIndex = (this.WavList.FocusedItem ?? this.WavList.SelectedItems[0]).Index;
                    int maxIndex = 0;
                    maxIndex = this.WavList.Items.Count - 1;
                    selectedIndex = (selectedIndex + 1);
                    if (selectedIndex > maxIndex)
                    {
                        this.ButtonWAVNext.Enabled = false;
                    }
                    else
                    {
                        this.ButtonWAVNext.Enabled = true;
                    }
                    selectedIndex = (selectedIndex - 1);
                    if (selectedIndex == 0)
                    {
                        this.ButtonWAVBack.Enabled = false;
                    }
                    else
                    {
                        this.ButtonWAVBack.Enabled = true;
                    }
                }
            }
            // Enter previews the selection. Stop and Pause are enabled first and then corrected by
            // the same three-state checks, which also write the status text.
            if (e.KeyCode == Keys.Return)
            {
                this.ButtonWAVStop.Enabled = true;
                this.ButtonWAVPause.Enabled = true;
                // On an empty list nothing can play, so everything is disabled and the handler
                // returns.
                if (this.WavList.Items.Count <= 0)
                {
                    this.StatusMessage.Text = "No files in WAV list";
                    this.ButtonWavListRemove.Enabled = false;
                    this.ButtonWavListClear.Enabled = false;

                    this.CntxtMenuWAVListPreview.Enabled = false;
                    this.CntxtMenuWAVListStop.Enabled = false;
                    this.CntxtMenuWAVListEdit.Enabled = false;
                    this.CntxtMenuWAVListRemove.Enabled = false;
                    this.CntxtMenuWAVListClear.Enabled = false;

                    this.CntxtMenuWAVListProp.Enabled = false;

                    this.ButtonWAVBack.Enabled = false;
                    this.ButtonWAVStop.Enabled = false;
                    this.ButtonWAVPause.Enabled = false;
                    this.ButtonWAVPlay.Enabled = false;
                    this.ButtonWAVNext.Enabled = false;
                    this.ButtonWAVMute.Enabled = false;
                    this.ButtonAppendWav.Enabled = false;
                    return;
                }
                this.ButtonWavListClear.Enabled = true;
                this.CntxtMenuWAVListClear.Enabled = true;

                // With no selection there is nothing to preview, so the handler returns without
                // touching MCI.
                if (this.WavList.SelectedItems.Count == 0)
                {
                    this.StatusMessage.Text = "No WAV file selected";
                    this.ButtonWavListRemove.Enabled = false;

                    this.CntxtMenuWAVListPreview.Enabled = false;
                    this.CntxtMenuWAVListStop.Enabled = false;
                    this.CntxtMenuWAVListEdit.Enabled = false;
                    this.CntxtMenuWAVListRemove.Enabled = false;

                    this.CntxtMenuWAVListProp.Enabled = false;

                    this.ButtonWAVBack.Enabled = false;
                    this.ButtonWAVStop.Enabled = false;
                    this.ButtonWAVPause.Enabled = false;
                    this.ButtonWAVPlay.Enabled = false;
                    this.ButtonWAVNext.Enabled = false;
                    this.ButtonWAVMute.Enabled = false;
                    this.ButtonAppendWav.Enabled = true;
                    return;
                }

                this.ButtonWavListRemove.Enabled = true;
                this.CntxtMenuWAVListPreview.Enabled = true;
                this.CntxtMenuWAVListStop.Enabled = true;
                this.CntxtMenuWAVListEdit.Enabled = true;
                this.CntxtMenuWAVListRemove.Enabled = true;

                this.CntxtMenuWAVListProp.Enabled = true;

                this.ButtonWAVStop.Enabled = true;
                this.ButtonWAVPause.Enabled = true;
                this.ButtonWAVPlay.Enabled = true;
                this.ButtonWAVMute.Enabled = true;
                this.ButtonAppendWav.Enabled = true;

                // Position checks for Back and Next, as in the selection handler.
                selectedIndex = (this.WavList.FocusedItem ?? this.WavList.SelectedItems[0]).Index;
                int maxIndex = 0;
                maxIndex = this.WavList.Items.Count - 1;
                selectedIndex = (selectedIndex + 1);
                if (selectedIndex > maxIndex)
                {
                    this.ButtonWAVNext.Enabled = false;
                }
                else
                {
                    this.ButtonWAVNext.Enabled = true;
                }
                selectedIndex = (selectedIndex - 1);
                if (selectedIndex == 0)
                {
                    this.ButtonWAVBack.Enabled = false;
                }
                else
                {
                    this.ButtonWAVBack.Enabled = true;
                }
                // Each selected row is opened in turn under the one alias MyWAV. Closing the alias
                // before each open means that with several rows selected, the last one opened is
                // the one left playing.
                foreach (ListViewItem current in this.WavList.SelectedItems)
                {
                    // The row's Text is the full path stored in column 0, so no wrapper stripping
                    // is needed here.
                    Variables.WAVFile = current.Text;
                    // The quotes keep a path with spaces as a single argument inside the MCI
                    // command string.
                    this.mediaFile = '"' + Variables.WAVFile + '"';
                    this.retVal = mciSendString("close MyWAV", null, 0, IntPtr.Zero);
                    // The mpegvideo device type is used to open the file under the MyWAV alias
                    // that the stop commands and transport buttons address.
                    this.retVal = mciSendString("open " + this.mediaFile + " type mpegvideo alias MyWAV ", null, 0, IntPtr.Zero);
                    // Volume is taken from the WAVVolume control's current value each time a file
                    // is opened.
                    this.retVal = mciSendString("setaudio MyWAV volume to " + WAVVolume.Value, null, 0, IntPtr.Zero);
                    try
                    {
                        // PPState "Play" tells the transport buttons that preview is running; the
                        // status line names the file.
                        this.retVal = mciSendString("play MyWAV", null, 0, IntPtr.Zero);
                        this.PPState = "Play";
                        StatusMessage.Text = "Previewing " + Variables.WAVFile;
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the play call is shown in the status line and in a
                        // dialog, and the loop continues with the next selected row.
                        StatusMessage.Text = "Error: " + ex.Message;
                        string message = "Error: " + ex.Message;
                        MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }
    }
}
