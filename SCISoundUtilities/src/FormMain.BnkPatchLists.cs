/*
 * Manages two file lists for bank conversion: a BNK list whose files are converted to PATCH files,
 * and a PATCH list. Both lists are filled from an open-file dialog or a folder browser, and the
 * PATCH list also accepts drag-and-drop; each row holds the full path and the size in KB. Most
 * handlers that change a list or its selection finish by recomputing which Remove, Clear,
 * Properties and Convert buttons and menu items are enabled, from the row count and the selection
 * count. Dialog adds need Variables.ProjectFolderPath to be set. Conversion runs Tools\Bnk2Pat.exe
 * once per listed bank and picks a free PATCH.nnn name for each output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.VisualBasic;

namespace SCI_Sound_Utilities
{
    public partial class FormMain : Form
    {
        #region methods

        #region Context Menu Strip - Banklist

        /// <summary>
        /// Removes the selected BNK rows, reports the removal in the status bar and then resets the
        /// enabled state of the list's buttons and menu items to match what is left.
        /// </summary>
        private void CntxtMenuBNKListRemove_Click(object sender, EventArgs e)
        {
            BNKList.Focus();

            foreach (ListViewItem lvBNKList in BNKList.SelectedItems)
            {
                lvBNKList.Remove();
                // The status text is replaced on each pass, so when several rows are removed it
                // names only the last one.
                StatusMessage.Text = lvBNKList.Text + " removed";
            }

            // With no rows left, every list action and Convert are disabled. With rows left, Clear
            // stays on and Remove and Properties follow the selection.
            if (BNKList.Items.Count <= 0)
            {
                ButtonBNKListRemove.Enabled = false;
                ButtonBNKListClear.Enabled = false;
                CntxtMenuBNKListEdit.Enabled = false;
                CntxtMenuBNKListRemove.Enabled = false;
                CntxtMenuBNKListClear.Enabled = false;
                CntxtMenuBNKListProp.Enabled = false;
                ButtonBnk2PatConvert.Enabled = false;
            }
            else
            {
                ButtonBNKListClear.Enabled = true;
                CntxtMenuBNKListClear.Enabled = true;
                // Convert stays enabled without a selection because the convert handler walks
                // every row of BNKList, not just the selected ones.
                if (BNKList.SelectedItems.Count <= 0)
                {
                    ButtonBNKListRemove.Enabled = false;
                    CntxtMenuBNKListEdit.Enabled = false;
                    CntxtMenuBNKListRemove.Enabled = false;
                    CntxtMenuBNKListProp.Enabled = false;
                    ButtonBnk2PatConvert.Enabled = true;
                }
                else
                {
                    ButtonBNKListRemove.Enabled = true;
                    CntxtMenuBNKListRemove.Enabled = true;
                    CntxtMenuBNKListProp.Enabled = true;
                    ButtonBnk2PatConvert.Enabled = true;
                }
            }    
        }

        /// <summary>
        /// Empties the BNK list and reports it. The state check that follows is the same one the
        /// other list handlers use.
        /// </summary>
        private void CntxtMenuBNKListClear_Click(object sender, EventArgs e)
        {
            BNKList.Focus();
            BNKList.Items.Clear();
            StatusMessage.Text = "BNK file list cleared";

            // Items.Clear has just run, so the count is zero and the first branch runs, turning
            // off every list action and Convert.
            if (BNKList.Items.Count <= 0)
            {
                ButtonBNKListRemove.Enabled = false;
                ButtonBNKListClear.Enabled = false;
                CntxtMenuBNKListEdit.Enabled = false;
                CntxtMenuBNKListRemove.Enabled = false;
                CntxtMenuBNKListClear.Enabled = false;
                CntxtMenuBNKListProp.Enabled = false;
                ButtonBnk2PatConvert.Enabled = false;
            }
            else
            {
                ButtonBNKListClear.Enabled = true;
                CntxtMenuBNKListClear.Enabled = true;
                if (BNKList.SelectedItems.Count <= 0)
                {
                    ButtonBNKListRemove.Enabled = false;
                    CntxtMenuBNKListEdit.Enabled = false;
                    CntxtMenuBNKListRemove.Enabled = false;
                    CntxtMenuBNKListProp.Enabled = false;
                    ButtonBnk2PatConvert.Enabled = true;
                }
                else
                {
                    ButtonBNKListRemove.Enabled = true;
                    CntxtMenuBNKListRemove.Enabled = true;
                    CntxtMenuBNKListProp.Enabled = true;
                    ButtonBnk2PatConvert.Enabled = true;
                }
            }      
        }

        /// <summary>
        /// Shows the properties of each selected bank file in turn, recovering each path from the
        /// row's text.
        /// </summary>
        private void CntxtMenuBNKListProp_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvBNKList in BNKList.SelectedItems)
            {
                // ListViewItem.ToString gives text of the form "ListViewItem: {text}". Stripping
                // the braces, "ListView" and "Item: " leaves the path, e.g. "ListViewItem:
                // {C:\x\LOOP.BNK}" becomes "C:\x\LOOP.BNK".
                Variables.BNKFile = lvBNKList.ToString();
                Variables.BNKFile = Variables.BNKFile.Replace("}", "");
                Variables.BNKFile = Variables.BNKFile.Replace("{", "");
                Variables.BNKFile = Variables.BNKFile.Replace("ListView", "");
                Variables.BNKFile = Variables.BNKFile.Replace("Item: ", "");

                try
                {
                    // An exception from ShowFileProperties is shown in the status bar and in a
                    // warning box. The loop then goes on to the next selected row.
                    this.ShowFileProperties(Variables.BNKFile);
                    StatusMessage.Text = "Displaying Properties for " + Variables.BNKFile;
                }
                catch (Exception ex)
                {
                    StatusMessage.Text = "Error: " + ex.Message;
                    string Message = "Error: " + ex.Message;
                    MessageBox.Show(Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);                   
                }
            }

            // Runs after the loop, so the per-item status text does not outlast the handler.
            StatusMessage.Text = "";
        }
        #endregion

        #region Panel 1
        /// <summary>
        /// Adds the bank files picked in the open dialog to the BNK list, as the PATCH tab does. A
        /// project folder must be set first, because it is the dialog's starting folder.
        /// </summary>
        private void ButtonAddBNKFiles_Click(object sender, EventArgs e)
        {
            //  See if the user is trying to add files without creating or opening a project file first.
            if (string.IsNullOrEmpty(Variables.ProjectFolderPath))
            {
                // The handler stops here, before the dialog is touched, so nothing is added until
                // a project is opened or created.
                string Message = "No Project has been opened, yet. Please open " + Environment.NewLine + "an existing project or create a new one.";
                MessageBox.Show(Message, "No Opened Project", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                StatusMessage.Text = "No Opened Project";
                return;
            }

            StatusMessage.Text = "Browsing for BNK file";

            // Reset returns every dialog property to its default, so settings left from an earlier
            // use do not carry over. The assignments that follow then set each property again.
            OpenFileDlgBnk.Reset();
            OpenFileDlgBnk.InitialDirectory = Variables.ProjectFolderPath;
            OpenFileDlgBnk.AddExtension = true;
            OpenFileDlgBnk.CheckFileExists = true;
            OpenFileDlgBnk.CheckPathExists = true;
            OpenFileDlgBnk.DefaultExt = "BNK";
            OpenFileDlgBnk.DereferenceLinks = true;
            // The first filter entry shows only *.BNK files. "All files" lets other names through,
            // and AddBNKFiles adds them without checking the extension.
            OpenFileDlgBnk.Filter = "BNK files (*.BNK)|*.BNK|All files|*.*";
            // With Multiselect on, FileNames holds every picked path, and all of them are passed
            // on together.
            OpenFileDlgBnk.Multiselect = true;
            OpenFileDlgBnk.RestoreDirectory = true;
            OpenFileDlgBnk.ShowHelp = true;
            OpenFileDlgBnk.ShowReadOnly = false;
            OpenFileDlgBnk.Title = "Select a file";
            OpenFileDlgBnk.ValidateNames = true;

            if (OpenFileDlgBnk.ShowDialog() == DialogResult.Cancel)
            {
                StatusMessage.Text = "Browse canceled";
                return;
            }

            // An empty DropLoc makes a several-file status read just "3 BNK files added", because
            // no folder applies when files are picked one by one.
            AddBNKFiles(OpenFileDlgBnk.FileNames, "");
        }

        /// <summary>
        /// Adds every *.BNK file in a chosen folder to the BNK list, as the PATCH tab does.
        /// </summary>
        private void ButtonAddBNKFolder_Click(object sender, EventArgs e)
        {
            //  Open the folder browser dialog.
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // The browser is rooted at the Desktop and opens with the project folder preselected.
            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            fbd.SelectedPath = Variables.ProjectFolderPath;
            fbd.Description = "Select Input Files Folder";

            //  Pop the dialog if user dismisses.
            if (fbd.ShowDialog() == DialogResult.Cancel)
            {
                StatusMessage.Text = "Browse canceled";
                return;
            }

            // The chosen folder is used both for the file search and for the status suffix.
            string FolderPath = fbd.SelectedPath;
            StatusMessage.Text = "Adding BNK files in " + FolderPath + " to list";

            //  Add all files in that folder to the BNK list.
            string[] files = Array.FindAll(Directory.GetFiles(FolderPath), bnkFile => bnkFile.EndsWith(".BNK", StringComparison.OrdinalIgnoreCase));
            // Directory.GetFiles searches only the folder itself, not its subfolders. The suffix
            // test ignores case, so "loop.bnk" and "LOOP.BNK" both match, while "LOOP.BNK.bak"
            // does not. The suffix " from C:\x" yields "3 BNK files added from C:\x".
            AddBNKFiles(files, " from " + FolderPath);
        }

        /// <summary>
        /// Adds the files to the BNK list with their size in KB, skipping paths already listed,
        /// then reports the result and sets the list buttons. DropLoc ends the status of a
        /// several-file add, e.g. " from C:\x".
        /// </summary>
        private void AddBNKFiles(string[] files, string DropLoc)
        {
            // rowcount counts rows actually added and duplicaterowcount counts paths skipped as
            // already listed. Each file falls into exactly one of the two.
            int rowcount = 0;
            int duplicaterowcount = 0;
            string bnkfilepath = "";
            string dupe = "";

            // Every path is checked against every current row, so the cost grows with list length
            // times batch length.
            foreach (string filepath in files)
            {
                //  Add any duplicate entries to a counter so a message can be displayed to the user later.
                bool listed = false;
                // The test uses == on the first column's text, an exact, case-sensitive string
                // comparison. "C:\x\A.BNK" and "c:\x\a.bnk" therefore count as different files.
                // The same path given twice in one batch is caught on its second occurrence,
                // because the first has already been added by then.
                foreach (ListViewItem bnkitem in BNKList.Items)
                {
                    if (bnkitem.SubItems[0].Text == filepath)
                    {
                        listed = true;
                    }
                }

                // A skipped path keeps its name in dupe so a single duplicate can be named in the
                // message below.
                if (listed)
                {
                    duplicaterowcount++;
                    dupe = filepath;
                    continue;
                }

                rowcount++;
                // Holds the last added path. It is shown only when exactly one row was added.
                bnkfilepath = filepath;

                //  Get the file size and add to the list.
                FileInfo info = new FileInfo(filepath);
                // Size is bytes / 1024, rounded to two places with halves going away from zero.
                // For example, 1000 bytes gives 0.9765625, shown as 0.98, and 2560 bytes gives
                // 2.5.
                Decimal size = (decimal)info.Length / 1024;
                Decimal displaysize = decimal.Round(size, 2, MidpointRounding.AwayFromZero);
                // The path becomes column 0, which the duplicate test and the ToString path
                // recovery both read. The size goes into the next column.
                ListViewItem bnkitemtolist = BNKList.Items.Add(filepath);
                bnkitemtolist.StateImageIndex = 7;    //  Set the ListView item icon to BNK file.
                bnkitemtolist.SubItems.Add(displaysize.ToString());
            }

            //  Show the import message to the user.
            if (rowcount <= 0)
            {
                // The three rowcount tests do not overlap: zero gives "No BNK files added", one
                // names the file, and more gives the count followed by DropLoc.
                StatusMessage.Text = "No BNK files added";
            }

            if (rowcount == 1)
            {
                StatusMessage.Text = bnkfilepath + " added";
            }

            if (rowcount > 1)
            {
                StatusMessage.Text = rowcount + " BNK files added" + DropLoc;
            }

            // One duplicate is named. With several, the message says "All" when nothing new was
            // added and "Some" otherwise.
            if (duplicaterowcount == 1)
            {
                MessageBox.Show(dupe + " has already been added.");
            }

            if (duplicaterowcount > 1)
            {
                if (rowcount == 0)
                {
                    MessageBox.Show("All items have already been added.");
                }
                else
                {
                    MessageBox.Show("Some items have already been added.");
                }
            }

            //  Adjust button enabled states and context menu states based on selected list item(s).
            if (BNKList.Items.Count <= 0)
            {
                // An add can leave the list empty, for example when the dialog or folder yielded
                // no files, so the empty case is still handled here.
                ButtonBNKListRemove.Enabled = false;
                ButtonBNKListClear.Enabled = false;
                CntxtMenuBNKListEdit.Enabled = false;
                CntxtMenuBNKListRemove.Enabled = false;
                CntxtMenuBNKListClear.Enabled = false;
                CntxtMenuBNKListProp.Enabled = false;
                ButtonBnk2PatConvert.Enabled = false;
            }
            else
            {
                ButtonBNKListClear.Enabled = true;
                CntxtMenuBNKListClear.Enabled = true;
                // Convert depends only on rows existing, so it is turned on whether or not
                // anything is selected.
                ButtonBnk2PatConvert.Enabled = true;
                if (BNKList.SelectedItems.Count <= 0)
                {
                    ButtonBNKListRemove.Enabled = false;
                    CntxtMenuBNKListEdit.Enabled = false;
                    CntxtMenuBNKListRemove.Enabled = false;
                    CntxtMenuBNKListProp.Enabled = false;
                }
                else
                {
                    ButtonBNKListRemove.Enabled = true;
                    CntxtMenuBNKListRemove.Enabled = true;
                    CntxtMenuBNKListProp.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Keeps Remove and Properties in step with the selection, as the PATCH list does.
        /// </summary>
        private void BNKList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting rows does not change the row count, so Clear and Convert are left as they
            // are and only the selection-driven actions are updated.
            bool selected = BNKList.SelectedItems.Count > 0;
            ButtonBNKListRemove.Enabled = selected;
            CntxtMenuBNKListRemove.Enabled = selected;
            CntxtMenuBNKListProp.Enabled = selected;
        }

        /// <summary>
        /// Nothing happens when the box is toggled. Its Checked state is read only when Convert
        /// builds the output names.
        /// </summary>
        private void CheckBoxBnk2PatName_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void ButtonBnk2PatHelp_Click(object sender, EventArgs e)
        {
            // Opens the Bnk2Pat.htm topic of the compiled help file at the relative path Docs\SCI
            // Sound Utilities.chm.
            Help.ShowHelp(this, "Docs\\SCI Sound Utilities.chm", "Bnk2Pat.htm");
        }

        /// <summary>
        /// Converts every row of the BNK list, selected or not, by running Bnk2Pat.exe once per
        /// bank. Each output is written beside its source as the first free PATCH.nnn name. Runs
        /// are sequential and the UI thread waits for each one.
        /// </summary>
        private void ButtonBnk2PatConvert_Click(object sender, EventArgs e)
        {
            //  See if the user is trying to convert without adding BNK files first.
            if (BNKList.Items.Count == 0)
            {
                // With no rows the handler returns before the registry is read or any tool runs.
                MessageBox.Show("No BNK files selected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // Reads the DWORD Bnk2PatWarning from HKCU\Software\SCI Sound Utilities, falling
                // back to 0 when the value is absent. A value of 1 shows the FormMsgboxBnk2Pat
                // dialog modally before any conversion starts.
                int msgchk = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Bnk2PatWarning", 0);
                if (msgchk == 1)
                {
                    FormMsgboxBnk2Pat msgbox = new FormMsgboxBnk2Pat();
                    msgbox.ShowDialog();
                }
            }

            // Counts runs that finished, for the closing status message.
            int convcounter = 0; //  Create the Patch counter.

            //  Convert each BNK file to a Patch file.
            foreach (ListViewItem filelistitem in BNKList.Items)
            {
                // Recovers the bank path from the row text in the same way as the Properties
                // handler.
                string BNKFilePath = filelistitem.ToString();
                BNKFilePath = BNKFilePath.Replace("}", "");
                BNKFilePath = BNKFilePath.Replace("{", "");
                BNKFilePath = BNKFilePath.Replace("ListView", "");
                BNKFilePath = BNKFilePath.Replace("Item: ", "");

                // For "C:\x\LOOP.BNK" this gives BNKFile "LOOP.BNK", BNKExtn ".BNK", and, once the
                // file name is removed from the path, Folder "C:\x\".
                string BNKFile = Path.GetFileName(BNKFilePath);
                string BNKExtn = Path.GetExtension(BNKFilePath);
                string Folder = BNKFilePath.Replace(BNKFile, "");

                //  Create the output file.
                string Executeoutput = null;
                // The extension is cut from the file name to get the base used by the named
                // option, e.g. "LOOP". A name without an extension is used whole.
                if (!string.IsNullOrEmpty(BNKExtn))
                {
                    Executeoutput = BNKFile.Replace(BNKExtn, "");
                }
                else
                {
                     Executeoutput = BNKFile;           
                }

                // The first candidate is PATCH.000 in the bank's folder, whatever the checkbox
                // says. The checkbox only shapes the names tried when that one is taken.
                BNKFile = Folder + "PATCH.000";

                //  Set the extension counter.
                int ExtnCounter = 1;

                //  If the output file exists then update the counter.
                if (File.Exists(BNKFile) == true)
                {
                    // The counter becomes the three-digit extension, so the second try is PATCH.001,
                    // then PATCH.002, and so on until a free name is found.
                    while (File.Exists(BNKFile) == true)
                    {
                        BNKExtn = ExtnCounter.ToString("000");

                        // With the box checked, the candidates after PATCH.000 carry the bank's
                        // base name, e.g. "C:\x\LOOP_PATCH.001". Otherwise they are
                        // "C:\x\PATCH.001", "C:\x\PATCH.002" and so on. ExtnCounter is bumped in
                        // both branches so each pass tries a new number.
                        if (CheckBoxBnk2PatName.Checked == true)
                        {
                            BNKFile = Folder + Executeoutput + "_PATCH." + BNKExtn;
                            ExtnCounter += 1;
                        }
                        else
                        {
                            BNKFile = Folder + "PATCH." + BNKExtn;
                            ExtnCounter += 1;
                        }              
                    }
                }
                
                //  Set the arguements.
                //  The first parameter is the name of the BNK file to read and the second argument is the 
                //  name of the Patch file to save. No file extension is required on the created Patch file.
                //  Example: "LOOP.BNK" PATCH.000
                string Args = "\"" + BNKFilePath + "\"" + " " + "\"" + BNKFile + "\"";

                //  Execute the process.
                Process bnk2patProcess = new Process();

                // The try covers only starting and waiting on the tool, so a failed start skips
                // just this bank and the loop continues.
                try
                {
                    // The same registry check repeats for every bank. With the value 1, the dialog
                    // appears once before the loop and again before each conversion.
                    int msgchk = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "Bnk2PatWarning", 0);
                    if (msgchk == 1)
                    {
                        FormMsgboxBnk2Pat msgbox = new FormMsgboxBnk2Pat();
                        msgbox.ShowDialog();
                    }

                    // The tool is looked up in the Tools folder under the application's base
                    // directory. The quoted Args pass the bank path first and the output path
                    // second, e.g. "C:\x\LOOP.BNK" "C:\x\PATCH.000".
                    bnk2patProcess.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"\Tools\Bnk2Pat.exe";
                    bnk2patProcess.StartInfo.Arguments = Args;
                    // UseShellExecute must be false for the standard output and error streams to
                    // be redirected. CreateNoWindow keeps a console window from appearing.
                    bnk2patProcess.StartInfo.UseShellExecute = false;
                    bnk2patProcess.StartInfo.RedirectStandardOutput = true;
                    bnk2patProcess.StartInfo.RedirectStandardError = true;
                    bnk2patProcess.StartInfo.CreateNoWindow = true;
                    // Each line the tool writes to standard output is passed to GotData as it
                    // arrives.
                    bnk2patProcess.OutputDataReceived += GotData;
                    bnk2patProcess.Start();
                    // Standard output is read asynchronously while standard error is drained
                    // synchronously, so neither pipe fills up and stalls the tool. The error text
                    // is read but not kept.
                    bnk2patProcess.BeginOutputReadLine();
                    bnk2patProcess.StandardError.ReadToEnd();
                    // Blocks until the tool exits, so the next bank starts only after this one
                    // finishes.
                    bnk2patProcess.WaitForExit();
                    // Counts every run that started and exited, whatever its exit code.
                    convcounter++;
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    // Process.Start throws Win32Exception when the executable cannot be started,
                    // for example when it is missing. That bank is not counted.
                    StatusMessage.Text = "Error: " + ex.Message;
                    string Message = "Error: " + ex.Message;
                    MessageBox.Show(Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            
            // Reports the number of finished runs, e.g. "2 BNK files converted".
            StatusMessage.Text = convcounter + " BNK files converted";
        }
        #endregion

        #region Panel 2
        /// <summary>
        /// Clicking the tab page clears the status bar.
        /// </summary>
        private void TabPagePat2Bnk_Click(object sender, EventArgs e)
        {
            StatusMessage.Text = "";
        }

        /// <summary>
        /// Adds PATCH files picked in a multi-select open dialog to the PATCH list, skipping paths
        /// already listed. It then reports the result and resets the list's buttons. A project
        /// folder must be open first.
        /// </summary>
        private void ButtonAddPATCHFiles_Click(object sender, EventArgs e)
        {
            int rowcount = 0;
            string patchfilepath = "";

            //  See if the user is trying to add files without creating or opening a project file first.

            if (string.IsNullOrEmpty(Variables.ProjectFolderPath))
            {
                string Message = "No Project has been opened, yet. Please open " + Environment.NewLine + "an existing project or create a new one.";
                MessageBox.Show(Message, "No Opened Project", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                StatusMessage.Text = "No Opened Project";
                return;
            }

            StatusMessage.Text = "Browsing for PATCH file";

            // duplicaterowcount counts paths skipped as already listed, and filedupe names the
            // last one skipped.
            int  duplicaterowcount = 0;
            string filedupe = "";
            // An exception anywhere in the dialog or the add loop stops adding the remaining
            // files. The report and the button update below still run.
            try
            {
                // Reset clears settings from earlier uses before every property is set again.
                OpenFileDlgPat.Reset();
                OpenFileDlgPat.InitialDirectory = Variables.ProjectFolderPath;
                OpenFileDlgPat.AddExtension = true;
                OpenFileDlgPat.CheckFileExists = true;
                OpenFileDlgPat.CheckPathExists = true;
                OpenFileDlgPat.DefaultExt = "PATCH";
                OpenFileDlgPat.DereferenceLinks = true;
                // "PATCH.*" matches names such as PATCH.000 or PATCH.001. "All files" allows any
                // file through.
                OpenFileDlgPat.Filter = "PATCH files (PATCH.*)|PATCH.*|All files|*.*";                
                OpenFileDlgPat.Multiselect = true;
                OpenFileDlgPat.RestoreDirectory = true;
                OpenFileDlgPat.ShowHelp = true;
                OpenFileDlgPat.ShowReadOnly = false;
                OpenFileDlgPat.Title = "Select a file";
                OpenFileDlgPat.ValidateNames = true; 
                
                if (OpenFileDlgPat.ShowDialog() == DialogResult.Cancel)
                {
                    StatusMessage.Text = "Browse canceled";
                    return;
                }
                else
                {
                    foreach (string filename in OpenFileDlgPat.FileNames)
                    {
                        string filepath = filename;
                        
                        // rowcount counts every picked path, including duplicates, so the number
                        // actually added is rowcount - duplicaterowcount.
                        rowcount++;
                        
                        //  Add any duplicate entries to a counter so a message can be displayed to the user later.

                        if (File.Exists(filepath) == true)
                        {
                            foreach (ListViewItem patchitem in PATCHList.Items)
                            {
                                if (patchitem.SubItems[0].Text == filepath)
                                {
                                    duplicaterowcount++;
                                    filedupe = filepath;
                                    // Jumps to the empty labelled statement at the end of the loop
                                    // body, skipping the add just as continue would.
                                    goto DisallowDuplicatesPatch;
                                }
                            }
                        }

                        // Keeps the last added path for the single-file status message.
                        patchfilepath = filepath;

                        StatusMessage.Text = "Adding " + patchfilepath;

                        //  Get the file size and add to the list.
                        FileInfo info = new FileInfo(filepath);
                        // Size is bytes / 1024, rounded to two places with halves going away from
                        // zero, e.g. 3072 bytes shows as 3.
                        Decimal size = (decimal)info.Length / 1024;
                        Decimal displaysize = decimal.Round(size, 2, MidpointRounding.AwayFromZero);
                        ListViewItem patchitemtolist = PATCHList.Items.Add(filepath);
                        patchitemtolist.StateImageIndex = 8;    //  Set the ListView item icon to patch file.
                        patchitemtolist.SubItems.Add(displaysize.ToString());

                        DisallowDuplicatesPatch:;
                    }
                }
            }
            catch (Exception ex)
            {
                StatusMessage.Text = "Error: " + ex.Message;
                string Message = "Error: " + ex.Message;
                MessageBox.Show(Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            //  Show the import message to the user.
            if (rowcount >= 0)
            {
                StatusMessage.Text = "No PATCH files added";
            }
            
            // Picking 3 files of which 1 is already listed gives 3 - 1 = 2, so the status reads "2
            // PATCH files added". A result of exactly 1 names the file instead.
            if (rowcount - duplicaterowcount == 1)
            {
                StatusMessage.Text = patchfilepath + " added";
            }

            if (rowcount - duplicaterowcount > 1)
            {
                StatusMessage.Text = (rowcount - duplicaterowcount) + " PATCH files added";
            }

            if (duplicaterowcount == 1)
            {
                MessageBox.Show(filedupe + " has already been added.");
            }

            if (duplicaterowcount > 1)
            {
                // With several duplicates, "All" is shown when every picked path was a duplicate
                // and "Some" otherwise.
                if(duplicaterowcount == rowcount)
                {
                    MessageBox.Show("All items have already been added.");
                }
                else
                {
                    MessageBox.Show("Some items have already been added.");
                }
            }            

            //  Adjust button enabled states and context menu states based on selected list item(s).
            if (PATCHList.Items.Count <= 0)
            {
                // With no rows, every PATCH list action and Convert are disabled. With rows, Clear
                // and Convert are on, and Remove and Properties follow the selection.
                ButtonPATCHListRemove.Enabled = false;
                ButtonPATCHListClear.Enabled = false;
                CntxtMenuPATCHListEdit.Enabled = false;
                CntxtMenuPATCHListRemove.Enabled = false;
                CntxtMenuPATCHListClear.Enabled = false;
                CntxtMenuPATCHListProp.Enabled = false;
                ButtonPat2BnkConvert.Enabled = false;
            }
            else
            {
                ButtonPATCHListClear.Enabled = true;
                CntxtMenuPATCHListClear.Enabled = true;
                ButtonPat2BnkConvert.Enabled = true;
                if (PATCHList.SelectedItems.Count <= 0)
                {
                    ButtonPATCHListRemove.Enabled = false;
                    CntxtMenuPATCHListEdit.Enabled = false;
                    CntxtMenuPATCHListRemove.Enabled = false;
                    CntxtMenuPATCHListProp.Enabled = false;
                }
                else
                {
                    ButtonPATCHListRemove.Enabled = true;
                    CntxtMenuPATCHListRemove.Enabled = true;
                    CntxtMenuPATCHListProp.Enabled = true;
                }
            }    
        }

        /// <summary>
        /// Adds every file in a chosen folder whose name starts with "PATCH." (in any case) to the
        /// PATCH list, skipping paths already listed.
        /// </summary>
        private void ButtonGetPATCHFolder_Click(object sender, EventArgs e)
        {
            int rowcount = 0;
            string patchfilepath = "";
            
            //  Open the folder browser dialog.
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            string FolderPath = null;

            int duplicaterowcount = 0;

            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            fbd.SelectedPath = Variables.ProjectFolderPath;
            fbd.Description = "Select Input Files Folder";

            //  Pop the dialog if user dismisses.
            if (fbd.ShowDialog() == DialogResult.Cancel)
            {
                StatusMessage.Text = "Browse canceled";
                return;
            }

            FolderPath = fbd.SelectedPath;

            //  Add all files in that folder to the PATCH list.
            StatusMessage.Text = "Adding PATCH files in " + FolderPath + " to list";
            // DirectoryInfo.GetFiles lists only the folder itself, not its subfolders.
            DirectoryInfo dir = new DirectoryInfo(FolderPath);
            // Names starting with PATCH. match whatever their case, so patch.001 is found too.
            FileInfo[] files = Array.FindAll(dir.GetFiles(), patchFile => patchFile.Name.StartsWith("PATCH.", StringComparison.OrdinalIgnoreCase));

            string dupe = "";

            foreach (FileInfo dirfile in files)
            {
                rowcount++;
                // Writes each found file's name, full name and extension to standard output.
                Console.WriteLine("File Name: {0}", dirfile.Name);
                Console.WriteLine("File Full Name: {0}", dirfile.FullName);
                Console.WriteLine("File Extension: {0}", dirfile.Extension);

                //  Get file name.

                string filepath = Path.Combine(FolderPath, dirfile.Name);

                // Only files that still exist are compared against the list and added. Any other
                // file is counted in rowcount but not added.
                if (File.Exists(dirfile.FullName) == true)
                {
                    foreach (ListViewItem patchitem in PATCHList.Items)
                    {
                        // The listed text is compared with FullName, which the path built from
                        // the chosen folder equals.
                        if (patchitem.SubItems[0].Text == dirfile.FullName)
                        {
                            // Already-listed files are counted and named in dupe, then skipped
                            // through the label at the end of the loop body.
                            duplicaterowcount++;
                            dupe = dirfile.FullName;
                            goto DisallowDuplicatesPatch;
                        }
                    }

                    patchfilepath = filepath;
                    FileSystem.FileLen(patchfilepath);

                    //  Get file size and add to list.
                    FileInfo info = new FileInfo(dirfile.FullName);
                    Decimal size = (decimal)info.Length / 1024;
                    Decimal displaysize = decimal.Round(size, 2, MidpointRounding.AwayFromZero);
                    // The row text is the path combined from the chosen folder, which is what
                    // later duplicate tests compare against.
                    ListViewItem patchitemtolist = PATCHList.Items.Add(filepath);
                    patchitemtolist.StateImageIndex = 8;    //  Set the ListView item icon to patch file.
                    patchitemtolist.SubItems.Add(displaysize.ToString());                    
                }

                DisallowDuplicatesPatch:;
            }

            //  Show the import message to the user.
            if (rowcount >= 0)
            {
                StatusMessage.Text = "No PATCH files added";
            }

            // The added count is rowcount - duplicaterowcount. For example, 5 PATCH files found
            // with 2 already listed gives "3 PATCH files added from C:\x".
            if (rowcount - duplicaterowcount == 1)
            {
                StatusMessage.Text = patchfilepath + " added";
            }

            if (rowcount - duplicaterowcount > 1)
            {
                StatusMessage.Text = (rowcount - duplicaterowcount) + " PATCH files added from " + FolderPath;
            }

            if (duplicaterowcount == 1)
            {
                MessageBox.Show(dupe + " has already been added.");
            }

            if (duplicaterowcount > 1)
            {
                // "All items" is shown when every file found was already listed.
                if (duplicaterowcount == rowcount)
                {
                    MessageBox.Show("All items have already been added.");
                }
                else
                {
                    MessageBox.Show("Some items have already been added.");
                }
            }

            //  Adjust button enabled states and context menu states based on selected list item(s).
            if (PATCHList.Items.Count <= 0)
            {
                ButtonPATCHListRemove.Enabled = false;
                ButtonPATCHListClear.Enabled = false;
                CntxtMenuPATCHListEdit.Enabled = false;
                CntxtMenuPATCHListRemove.Enabled = false;
                CntxtMenuPATCHListClear.Enabled = false;
                CntxtMenuPATCHListProp.Enabled = false;
                ButtonPat2BnkConvert.Enabled = false;
            }
            else
            {
                ButtonPATCHListClear.Enabled = true;
                CntxtMenuPATCHListClear.Enabled = true;
                ButtonPat2BnkConvert.Enabled = true;
                if (PATCHList.SelectedItems.Count <= 0)
                {
                    ButtonPATCHListRemove.Enabled = false;
                    CntxtMenuPATCHListEdit.Enabled = false;
                    CntxtMenuPATCHListRemove.Enabled = false;
                    CntxtMenuPATCHListProp.Enabled = false;
                }
                else
                {
                    ButtonPATCHListRemove.Enabled = true;
                    CntxtMenuPATCHListRemove.Enabled = true;
                    CntxtMenuPATCHListProp.Enabled = true;
                }
            }    
        }

        /// <summary>
        /// Removes the selected PATCH rows. Each path is recovered from the row text for the status
        /// message, and the buttons are then reset to match what is left.
        /// </summary>
        private void ButtonPATCHListRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem patchlist in PATCHList.SelectedItems)
            {
                // The result also stays in Variables.PATCHFile after the handler returns.
                Variables.PATCHFile = patchlist.ToString();
                Variables.PATCHFile = Variables.PATCHFile.Replace("}", "");
                Variables.PATCHFile = Variables.PATCHFile.Replace("{", "");
                Variables.PATCHFile = Variables.PATCHFile.Replace("ListView", "");
                Variables.PATCHFile = Variables.PATCHFile.Replace("Item: ", "");

                patchlist.Remove();

                // Replaced on each pass, so the status names only the last row removed.
                StatusMessage.Text = Variables.PATCHFile + " removed from list";
            }

            //  Adjust button enabled states and context menu states based on selected list item(s).
            if (PATCHList.Items.Count <= 0)
            {
                ButtonPATCHListRemove.Enabled = false;
                ButtonPATCHListClear.Enabled = false;
                CntxtMenuPATCHListEdit.Enabled = false;
                CntxtMenuPATCHListRemove.Enabled = false;
                CntxtMenuPATCHListClear.Enabled = false;
                CntxtMenuPATCHListProp.Enabled = false;
                ButtonPat2BnkConvert.Enabled = false;
            }
            else
            {
                ButtonPATCHListClear.Enabled = true;
                CntxtMenuPATCHListClear.Enabled = true;
                ButtonPat2BnkConvert.Enabled = true;
                if (PATCHList.SelectedItems.Count <= 0)
                {
                    ButtonPATCHListRemove.Enabled = false;
                    CntxtMenuPATCHListEdit.Enabled = false;
                    CntxtMenuPATCHListRemove.Enabled = false;
                    CntxtMenuPATCHListProp.Enabled = false;
                }
                else
                {
                    ButtonPATCHListRemove.Enabled = true;
                    CntxtMenuPATCHListRemove.Enabled = true;
                    CntxtMenuPATCHListProp.Enabled = true;
                }
            }    
        }

        /// <summary>
        /// The list has just been emptied, so every list action and Convert are turned off without
        /// checking the count.
        /// </summary>
        private void ButtonPATCHListClear_Click(object sender, EventArgs e)
        {
            PATCHList.Items.Clear();

            //  Adjust button enabled states and context menu states based on selected list item(s).
            ButtonPATCHListRemove.Enabled = false;
            ButtonPATCHListClear.Enabled = false;
            CntxtMenuPATCHListEdit.Enabled = false;
            CntxtMenuPATCHListRemove.Enabled = false;
            CntxtMenuPATCHListClear.Enabled = false;
            CntxtMenuPATCHListProp.Enabled = false;
            ButtonPat2BnkConvert.Enabled = false;

            StatusMessage.Text = "All PATCH files removed from list";
        }

        /// <summary>
        /// Sorts the PATCH list by the clicked column. Clicking the same header again flips the
        /// order, and the header text shows an up or down arrow for the current order.
        /// </summary>
        private void PATCHList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // m_SortingColumn holds the header sorted last. It is null until the first sort.
            ColumnHeader new_sorting_column = PATCHList.Columns[e.Column];

            SortOrder sort_order = SortOrder.None;

            //  See if this is a new column. 
            if (m_SortingColumn == null)
            {
                //  This is a New column.

                //  Sort ascending.
                sort_order = SortOrder.Ascending;
            }
            else
            {
                //  See if this is the same column.
                if (new_sorting_column == m_SortingColumn)

                    if (m_SortingColumn.Text.EndsWith(" ˄", StringComparison.Ordinal))
                    {
                        // The arrow suffix on the header records the current order: "Size ˄"
                        // becomes descending and "Size ˅" becomes ascending. A different column
                        // starts ascending.
                        sort_order = SortOrder.Descending;
                    }
                    else
                    {
                        sort_order = SortOrder.Ascending;
                    }
                else
                {
                    //  This is a new column. Sort ascending.

                    sort_order = SortOrder.Ascending;
                }

                    //  Remove the old sort indicator.
                    m_SortingColumn.Text = m_SortingColumn.Text.Replace(" ˄", "");
                    // Both arrows are stripped from the previous header before the new one gets
                    // its suffix, so at most one header shows an arrow.
                    m_SortingColumn.Text = m_SortingColumn.Text.Replace(" ˅", "");
            }

            //  Set the sort column for future clicks.
            m_SortingColumn = new_sorting_column;

            //  Display the new sort order.
            if (sort_order == SortOrder.Ascending)
                m_SortingColumn.Text = m_SortingColumn.Text + " ˄";
            else
                m_SortingColumn.Text = m_SortingColumn.Text + " ˅";

            //  Set the ListView's sorter.
            PATCHList.ListViewItemSorter = new ClassListviewSorter(e.Column, sort_order);

            //  Sort.
            this.PATCHList.Sort();
        }

        /// <summary>
        /// Offers a copy effect only for file-drop data. Any other data is refused, so only files
        /// and folders can be dropped.
        /// </summary>
        private void PATCHList_DragEnter(object sender, DragEventArgs e)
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
        /// Adds dropped items to the PATCH list. A dropped folder contributes its top-level files
        /// whose names start with "PATCH." in any case. A dropped file is accepted only when its
        /// base name is PATCH, Patch or patch.
        /// </summary>
        private void PATCHList_DragDrop(object sender, DragEventArgs e)
        {
            string DropLoc = "";
            int rowcount = 0;
            string patchfilepath = "";
            string dupe = "";
            int duplicaterowcount = 0;

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // FileDrop data is an array of the full paths dropped, which may mix files and
                // folders.
                string[] DropPaths = (string[])e.Data.GetData(DataFormats.FileDrop);

                foreach (string DropPath in DropPaths)
                {
                    // The Directory attribute flag decides whether the path is scanned as a folder
                    // or tested as a single file.
                    FileAttributes attr = File.GetAttributes(DropPath);
                    
                    //  Detect whether its a directory or file.
                    if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        // A one-element array, so the inner loop runs once, for this folder.
                        // DropLoc keeps the last folder dropped, for the status message.
                        string[] FDir = new string[] { DropPath };
                        foreach (string DirLoc in FDir)
                        {
                            DropLoc = DirLoc;

                            //  Add all files in that folder to the PATCH list.
                            DirectoryInfo DropLocDir = new DirectoryInfo(DropLoc);
                            FileInfo[] DropLocFiles = Array.FindAll(DropLocDir.GetFiles(), patchDropFile => patchDropFile.Name.StartsWith("PATCH.", StringComparison.OrdinalIgnoreCase));

                            foreach (FileInfo DropLocFile in DropLocFiles)
                            {
                                // rowcount counts every PATCH file found in the folder, including
                                // ones already listed.
                                rowcount++;

                                //  Set file path.
                                string FilePath = Path.Combine(DropPath, DropLocFile.Name);

                                //  Get file size and add to list.
                                FileInfo info = new FileInfo(FilePath);
                                // Size is bytes / 1024, rounded to two places with halves going
                                // away from zero.
                                Decimal size = (decimal)info.Length / 1024;
                                Decimal displaysize = decimal.Round(size, 2, MidpointRounding.AwayFromZero);

                                //  Add file to list.
                                if ((!PATCHList.Items.ToString().Contains(FilePath)) && (File.Exists(FilePath) == true))
                                {
                                    // Exact, case-sensitive comparison of column 0 with the
                                    // combined path. A match is counted and named, then skipped.
                                    foreach (ListViewItem patchitem in PATCHList.Items)
                                    {
                                        if (patchitem.SubItems[0].Text == FilePath)
                                        {
                                            duplicaterowcount++;
                                            dupe = FilePath;
                                            goto DisallowDuplicatesPatchDragDropDir;
                                        }
                                    }

                                    patchfilepath = FilePath;
                                    // Adds the row with the combined path as its text and the size
                                    // in the next column.
                                    ListViewItem patchitemtolist = PATCHList.Items.Add(FilePath);
                                    patchitemtolist.StateImageIndex = 8;    //  Set the ListView item icon to Patch file.
                                    patchitemtolist.SubItems.Add(displaysize.ToString());

                                }

                                DisallowDuplicatesPatchDragDropDir:;
                            }
                        }
                    }
                    else
                    {
                        //  Add the file to the PATCH list.
                        foreach (ListViewItem patchitem in PATCHList.Items)
                        {
                            // A dropped file already in the list is counted as a duplicate before
                            // its name is tested.
                            if (patchitem.SubItems[0].Text == DropPath)
                            {
                                duplicaterowcount++;
                                dupe = DropPath;
                                goto DisallowDuplicatesPatchDragDrop;
                            }
                        }

                        // Everything from the last dot onward is cut before the name is taken. For
                        // example, "C:\x\patch.001" gives base "patch" and is added, while
                        // "C:\x\LOOP.BNK" gives "LOOP" and is ignored. A name without a dot is
                        // used whole.
                        int dotindex = DropPath.LastIndexOf(".");
                        string PathNoExtn = dotindex >= 0 ? DropPath.Substring(0, dotindex) : DropPath;
                        string BaseName = Path.GetFileName(PathNoExtn);
                        // Only these three exact spellings pass. A mixed case such as "PaTcH.000"
                        // is ignored.
                        if (BaseName == "PATCH" | BaseName == "Patch" | BaseName == "patch")
                        {
                            //  Add file to list.
                            rowcount++;
                            patchfilepath = DropPath;

                            //  Get file size and add to list.
                            FileInfo info = new FileInfo(DropPath);
                            Decimal size = (decimal)info.Length / 1024;
                            Decimal displaysize = decimal.Round(size, 2, MidpointRounding.AwayFromZero);
                            ListViewItem patchitemtolist = PATCHList.Items.Add(DropPath);
                            patchitemtolist.StateImageIndex = 8;    //  Set the ListView item icon to Patch file.
                            patchitemtolist.SubItems.Add(displaysize.ToString());
                        }
                        else
                        {
                            //  Don't add file to list.
                        }
                    }

                    DisallowDuplicatesPatchDragDrop:;
                }
            }

            // When nothing was accepted, a message is shown and the handler returns before the
            // button update. DropLoc is empty if no folder was dropped.
            if (rowcount <= 0)
            {
                MessageBox.Show("No PATCH files found");
                StatusMessage.Text = "No PATCH files found" + DropLoc;
                return;
            }
            else
            {
                //  Show the import message to the user.
                if (rowcount >= 0)
                {
                    StatusMessage.Text = "No PATCH files added";
                }

                // One accepted file is named. Several give the count followed by the last dropped
                // folder.
                if (rowcount == 1)
                {
                    StatusMessage.Text = patchfilepath + " added";
                }

                if (rowcount > 1)
                {
                    StatusMessage.Text = rowcount + " PATCH files added from " + DropLoc;
                }

                if (duplicaterowcount == 1)
                {
                    MessageBox.Show(dupe + " has already been added.");
                }

                if (duplicaterowcount > 1)
                {
                    // "All items" is shown when every counted file was a duplicate.
                    if (duplicaterowcount == rowcount)
                    {
                        MessageBox.Show("All items have already been added.");
                    }
                    else
                    {
                        MessageBox.Show("Some items have already been added.");
                    }
                }

                // Focus returns to the list after the drop.
                PATCHList.Focus();

                //  Adjust button enabled states and context menu states based on selected list item(s).
                if (PATCHList.Items.Count <= 0)
                {
                    // With no rows, every PATCH list action and Convert are disabled. Otherwise
                    // Clear and Convert are on and the selection drives Remove and Properties.
                    ButtonPATCHListRemove.Enabled = false;
                    ButtonPATCHListClear.Enabled = false;
                    CntxtMenuPATCHListEdit.Enabled = false;
                    CntxtMenuPATCHListRemove.Enabled = false;
                    CntxtMenuPATCHListClear.Enabled = false;
                    CntxtMenuPATCHListProp.Enabled = false;
                    ButtonPat2BnkConvert.Enabled = false;
                }
                else
                {
                    ButtonPATCHListClear.Enabled = true;
                    CntxtMenuPATCHListClear.Enabled = true;
                    ButtonPat2BnkConvert.Enabled = true;

                    if (PATCHList.SelectedItems.Count <= 0)
                    {
                        ButtonPATCHListRemove.Enabled = false;
                        CntxtMenuPATCHListEdit.Enabled = false;
                        CntxtMenuPATCHListRemove.Enabled = false;
                        CntxtMenuPATCHListProp.Enabled = false;
                    }
                    else
                    {
                        ButtonPATCHListRemove.Enabled = true;
                        CntxtMenuPATCHListRemove.Enabled = true;
                        CntxtMenuPATCHListProp.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the status bar and the PATCH list's buttons whenever the selection changes.
        /// </summary>
        private void PATCHList_SelectedIndexChanged(object sender, EventArgs e)
        {
            PATCHList.Focus();

            if (PATCHList.Items.Count <= 0)
            {
                StatusMessage.Text = "No PATCH files in list";

                ButtonPATCHListRemove.Enabled = false;
                ButtonPATCHListClear.Enabled = false;
                CntxtMenuPATCHListEdit.Enabled = false;
                CntxtMenuPATCHListRemove.Enabled = false;
                CntxtMenuPATCHListClear.Enabled = false;
                CntxtMenuPATCHListProp.Enabled = false;
                ButtonPat2BnkConvert.Enabled = false;
            }
            else
            {
                // This default is overwritten below whenever at least one row is selected.
                StatusMessage.Text = "No PATCH file selected";

                ButtonPATCHListClear.Enabled = true;
                CntxtMenuPATCHListClear.Enabled = true;
                ButtonPat2BnkConvert.Enabled = true;
                if (PATCHList.SelectedItems.Count <= 0)
                {
                    ButtonPATCHListRemove.Enabled = false;
                    CntxtMenuPATCHListEdit.Enabled = false;
                    CntxtMenuPATCHListRemove.Enabled = false;
                    CntxtMenuPATCHListProp.Enabled = false;
                }
                else
                {
                    ButtonPATCHListRemove.Enabled = true;
                    CntxtMenuPATCHListRemove.Enabled = true;
                    CntxtMenuPATCHListProp.Enabled = true;

                    string SelPatchFile = null;
                    // Each selected row's path is recovered from its text. With several selected
                    // the status shows the count, e.g. "3 PATCH files selected", and with one it
                    // names the file.
                    foreach (ListViewItem Patch in PATCHList.SelectedItems)
                    {
                        SelPatchFile = Patch.ToString();
                        SelPatchFile = SelPatchFile.Replace("}", "");
                        SelPatchFile = SelPatchFile.Replace("{", "");
                        SelPatchFile = SelPatchFile.Replace("ListView", "");
                        SelPatchFile = SelPatchFile.Replace("Item: ", ""); ;

                        //  Read the selected ListView items and correct the status bar text.
                        if (PATCHList.SelectedItems.Count > 1)
                        {
                            StatusMessage.Text = PATCHList.SelectedItems.Count + " PATCH files selected";
                        }
                        else
                        {
                            StatusMessage.Text = SelPatchFile + " selected"; ;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Delete key for the selected PATCH rows, then refreshes the status bar and
        /// buttons.
        /// </summary>
        private void PATCHList_KeyDown(object sender, KeyEventArgs e)
        {
            PATCHList.Focus();

            // KeyData includes modifier flags, so only a bare Delete matches. Shift+Delete, for
            // example, does not.
            if (e.KeyData == Keys.Delete)
            {
                //  Do a loop to avoid collection changed exception.
                int i = 0;
                foreach (object ListViewControl in PATCHList.SelectedItems)   //  For each row selected.
                {
                    ListViewControl.ToString();
                    PATCHList.SelectedItems[i].Remove();
                }
            }

            // The refresh runs for every key, not only Delete.
            if (PATCHList.Items.Count <= 0)
            {
                StatusMessage.Text = "No PATCH files in list";

                ButtonPATCHListRemove.Enabled = false;
                ButtonPATCHListClear.Enabled = false;
                CntxtMenuPATCHListEdit.Enabled = false;
                CntxtMenuPATCHListRemove.Enabled = false;
                CntxtMenuPATCHListClear.Enabled = false;
                CntxtMenuPATCHListProp.Enabled = false;
                ButtonPat2BnkConvert.Enabled = false;
            }
            else
            {
                ButtonPATCHListClear.Enabled = true;
                CntxtMenuPATCHListClear.Enabled = true;
                ButtonPat2BnkConvert.Enabled = true;
                if (PATCHList.SelectedItems.Count <= 0)
                {
                    StatusMessage.Text = "No PATCH file selected";

                    ButtonPATCHListRemove.Enabled = false;
                    CntxtMenuPATCHListEdit.Enabled = false;
                    CntxtMenuPATCHListRemove.Enabled = false;
                    CntxtMenuPATCHListProp.Enabled = false;
                }
                else
                {
                    ButtonPATCHListRemove.Enabled = true;
                    CntxtMenuPATCHListRemove.Enabled = true;
                    CntxtMenuPATCHListProp.Enabled = true;

                    string SelPatchFile = null;
                    // Replaced on each pass, so the last selected row is named. KeyUp, which
                    // follows KeyDown, rewrites this with the count when several rows are
                    // selected.
                    foreach (ListViewItem Patch in PATCHList.SelectedItems)
                    {
                        SelPatchFile = Patch.ToString();
                        SelPatchFile = SelPatchFile.Replace("}", "");
                        SelPatchFile = SelPatchFile.Replace("{", "");
                        SelPatchFile = SelPatchFile.Replace("ListView", "");
                        SelPatchFile = SelPatchFile.Replace("Item: ", "");

                        //  Read the selected ListView items and correct the status bar text.
                        StatusMessage.Text = SelPatchFile + " selected";
                    }
                }
            }
        }

        /// <summary>
        /// Repeats the selection refresh after each key is released, so selection moved with the
        /// keyboard updates the status bar and buttons.
        /// </summary>
        private void PATCHList_KeyUp(object sender, KeyEventArgs e)
        {
            PATCHList.Focus();

            if (PATCHList.Items.Count <= 0)
            {
                StatusMessage.Text = "No PATCH files in list";

                ButtonPATCHListRemove.Enabled = false;
                ButtonPATCHListClear.Enabled = false;
                CntxtMenuPATCHListEdit.Enabled = false;
                CntxtMenuPATCHListRemove.Enabled = false;
                CntxtMenuPATCHListClear.Enabled = false;
                CntxtMenuPATCHListProp.Enabled = false;
                ButtonPat2BnkConvert.Enabled = false;
            }
            else
            {
                // Overwritten below when at least one row is selected.
                StatusMessage.Text = "No PATCH file selected";

                ButtonPATCHListClear.Enabled = true;
                CntxtMenuPATCHListClear.Enabled = true;
                ButtonPat2BnkConvert.Enabled = true;
                if (PATCHList.SelectedItems.Count <= 0)
                {
                    ButtonPATCHListRemove.Enabled = false;
                    CntxtMenuPATCHListEdit.Enabled = false;
                    CntxtMenuPATCHListRemove.Enabled = false;
                    CntxtMenuPATCHListProp.Enabled = false;
                }
                else
                {
                    ButtonPATCHListRemove.Enabled = true;
                    CntxtMenuPATCHListRemove.Enabled = true;
                    CntxtMenuPATCHListProp.Enabled = true;

                    string SelPatchFile = null;
                    foreach (ListViewItem Patch in PATCHList.SelectedItems)
                    {
                        SelPatchFile = Patch.ToString();
                        SelPatchFile = SelPatchFile.Replace("}", "");
                        SelPatchFile = SelPatchFile.Replace("{", "");
                        SelPatchFile = SelPatchFile.Replace("ListView", "");
                        SelPatchFile = SelPatchFile.Replace("Item: ", ""); ;

                        //  Read the selected ListView items and correct the status bar text.
                        if (PATCHList.SelectedItems.Count > 1)
                        {
                            StatusMessage.Text = PATCHList.SelectedItems.Count + " PATCH files selected";
                        }
                        else
                        {
                            StatusMessage.Text = SelPatchFile + " selected"; ;
                        }
                    }
                }
            }
        }
        #endregion

        #endregion

    }
}
