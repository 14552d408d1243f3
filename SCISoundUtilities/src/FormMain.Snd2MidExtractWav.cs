/*
 * Handles the SOUND to MIDI and Extract WAV tabs of the main form, and adds files to the MIDI
 * list. Each list keeps a file path as its item text. Most handlers get that path back by
 * stripping the "ListViewItem: {...}" wrapper from the item's ToString result, then pass it to a
 * command-line tool under the application's Tools folder (SndPrf, SoundToMidi or ExtractWav), run
 * as a hidden process with redirected output. Static Variables fields carry the project folder and
 * the current sound, profile and MIDI paths between handlers, and the StatusMessage label reports
 * each step. Whenever a list changes, the handlers work out again from the item and selection
 * counts which buttons and context menu items are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SCI_Sound_Utilities
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Updates the controls after a key press on the SOUND list, in three cases. With no items,
        /// every control that needs the list is disabled. With items but no selection, only Clear
        /// and Convert stay enabled. With a selection, Remove, Profile and Properties are enabled
        /// as well. Edit is only ever disabled in this handler.
        /// </summary>
        private void SOUNDList_KeyDown(object sender, KeyEventArgs e)
        {
            SOUNDList.Focus();
            if (e.KeyData == Keys.Delete)
            {
                int selItem = 0;

                foreach (ListViewItem sitem in SOUNDList.SelectedItems)
                {
                    SOUNDList.SelectedItems[selItem].Remove();
                }

            }

            // The counts are read after any deletion above, so the enabling below matches the list
            // as it now stands.
            if (SOUNDList.Items.Count <= 0)
            {
                StatusMessage.Text = "No SOUND files added";
                ButtonSOUNDListRemove.Enabled = false;
                ButtonSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListEdit.Enabled = false;
                CntxtMenuSOUNDListProfile.Enabled = false;
                CntxtMenuSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListProp.Enabled = false;
                ButtonSnd2MidConvert.Enabled = false;
            }
            else
            {
                ButtonSOUNDListClear.Enabled = true;
                CntxtMenuSOUNDListClear.Enabled = true;
                // Convert stays enabled without a selection because the conversion handler works
                // on every item in the list, not just the selected ones.
                if (SOUNDList.SelectedItems.Count <= 0)
                {
                    StatusMessage.Text = "No SOUND selected";
                    ButtonSOUNDListRemove.Enabled = false;
                    CntxtMenuSOUNDListRemove.Enabled = false;
                    CntxtMenuSOUNDListEdit.Enabled = false;
                    CntxtMenuSOUNDListProfile.Enabled = false;
                    CntxtMenuSOUNDListProp.Enabled = false;
                    ButtonSnd2MidConvert.Enabled = true;
                }
                else
                {
                    ButtonSOUNDListRemove.Enabled = true;
                    CntxtMenuSOUNDListProfile.Enabled = true;
                    CntxtMenuSOUNDListRemove.Enabled = true;
                    CntxtMenuSOUNDListProp.Enabled = true;
                    ButtonSnd2MidConvert.Enabled = true;
                    string strSndFile = null;
                    // ListViewItem.ToString gives "ListViewItem: {path}". Tracing "ListViewItem:
                    // {C:\Game\SOUND.001}": removing "}" and "{" gives "ListViewItem:
                    // C:\Game\SOUND.001", removing "ListView" leaves "Item: C:\Game\SOUND.001",
                    // and removing "Item: " leaves the path. With several items selected, the
                    // status ends up naming the last one.
                    foreach (ListViewItem t_Item in SOUNDList.SelectedItems)
                    {
                        strSndFile = t_Item.ToString();
                        strSndFile = strSndFile.Replace("}", "");
                        strSndFile = strSndFile.Replace("{", "");
                        strSndFile = strSndFile.Replace("ListView", "");
                        strSndFile = strSndFile.Replace("Item: ", "");
                        StatusMessage.Text = strSndFile + " selected";
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same count-driven update after a key is released, so a selection changed from
        /// the keyboard shows in the controls. Unlike KeyDown, it does not touch Profile and does
        /// not enable Edit.
        /// </summary>
        private void SOUNDList_KeyUp(object sender, KeyEventArgs e)
        {
            SOUNDList.Focus();
            if (SOUNDList.Items.Count <= 0)
            {
                StatusMessage.Text = "No SOUND files in list";
                ButtonSOUNDListRemove.Enabled = false;
                ButtonSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListEdit.Enabled = false;
                CntxtMenuSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListProp.Enabled = false;
                ButtonSnd2MidConvert.Enabled = false;
                
            }
            else
            {
                // This is a default message. The selection branch below replaces it whenever at
                // least one item is selected.
                StatusMessage.Text = "No SOUND file selected";
                ButtonSOUNDListClear.Enabled = true;
                CntxtMenuSOUNDListClear.Enabled = true;
                ButtonSnd2MidConvert.Enabled = true;
                // Clear and Convert were already enabled just above, so only the controls that
                // depend on a selection change here.
                if (SOUNDList.SelectedItems.Count <= 0)
                {
                    ButtonSOUNDListRemove.Enabled = false;
                    CntxtMenuSOUNDListEdit.Enabled = false;
                    CntxtMenuSOUNDListRemove.Enabled = false;
                    CntxtMenuSOUNDListProp.Enabled = false;
                }
                else
                {
                    ButtonSOUNDListRemove.Enabled = true;
                    CntxtMenuSOUNDListRemove.Enabled = true;
                    CntxtMenuSOUNDListProp.Enabled = true;
                    string FileSnd = null;
                    foreach (ListViewItem selSndItems in SOUNDList.SelectedItems)
                    {
                        FileSnd = selSndItems.ToString();
                        FileSnd = FileSnd.Replace("}", "");
                        FileSnd = FileSnd.Replace("{", "");
                        FileSnd = FileSnd.Replace("ListView", "");
                        FileSnd = FileSnd.Replace("Item: ", "");
                        // A single selected item shows its path. Two or more show the count
                        // instead, for example "3 SOUND files selected".
                        if (SOUNDList.SelectedItems.Count > 1)
                        {
                            StatusMessage.Text = SOUNDList.SelectedItems.Count + " SOUND files selected";
                        }
                        else
                        {
                            StatusMessage.Text = FileSnd + " selected";
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// The mouse-press version of the key handlers, with exactly the same enabling rules as
        /// KeyUp. Focusing the list first keeps keyboard input on it after a click.
        /// </summary>
        private void SOUNDList_MouseDown(object sender, MouseEventArgs e)
        {
            SOUNDList.Focus();
            if (SOUNDList.Items.Count <= 0)
            {
                StatusMessage.Text = "No SOUND files in list";
                ButtonSOUNDListRemove.Enabled = false;
                ButtonSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListEdit.Enabled = false;
                CntxtMenuSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListProp.Enabled = false;
                ButtonSnd2MidConvert.Enabled = false;
            }
            else
            {
                StatusMessage.Text = "No SOUND file selected";
                ButtonSOUNDListClear.Enabled = true;
                CntxtMenuSOUNDListClear.Enabled = true;
                ButtonSnd2MidConvert.Enabled = true;
                if (SOUNDList.SelectedItems.Count <= 0)
                {
                    ButtonSOUNDListRemove.Enabled = false;
                    CntxtMenuSOUNDListEdit.Enabled = false;
                    CntxtMenuSOUNDListRemove.Enabled = false;
                    CntxtMenuSOUNDListProp.Enabled = false;
                }
                else
                {
                    ButtonSOUNDListRemove.Enabled = true;
                    CntxtMenuSOUNDListRemove.Enabled = true;
                    CntxtMenuSOUNDListProp.Enabled = true;
                    string FileSnd = null;
                    foreach (ListViewItem selSndItems in SOUNDList.SelectedItems)
                    {
                        FileSnd = selSndItems.ToString();
                        FileSnd = FileSnd.Replace("}", "");
                        FileSnd = FileSnd.Replace("{", "");
                        FileSnd = FileSnd.Replace("ListView", "");
                        FileSnd = FileSnd.Replace("Item: ", "");
                        if (SOUNDList.SelectedItems.Count > 1)
                        {
                            StatusMessage.Text = SOUNDList.SelectedItems.Count + " SOUND files selected";
                        }
                        else
                        {
                            StatusMessage.Text = FileSnd + " selected";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Repeats the MouseDown update on release, so the controls and status match the selection
        /// as it stands when the click ends.
        /// </summary>
        private void SOUNDList_MouseUp(object sender, MouseEventArgs e)
        {
            SOUNDList.Focus();
            if (SOUNDList.Items.Count <= 0)
            {
                StatusMessage.Text = "No SOUND files in list";
                ButtonSOUNDListRemove.Enabled = false;
                ButtonSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListEdit.Enabled = false;
                CntxtMenuSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListProp.Enabled = false;
                ButtonSnd2MidConvert.Enabled = false;
            }
            else
            {
                StatusMessage.Text = "No SOUND file selected";
                ButtonSOUNDListClear.Enabled = true;
                CntxtMenuSOUNDListClear.Enabled = true;
                ButtonSnd2MidConvert.Enabled = true;
                if (SOUNDList.SelectedItems.Count <= 0)
                {
                    ButtonSOUNDListRemove.Enabled = false;
                    CntxtMenuSOUNDListEdit.Enabled = false;
                    CntxtMenuSOUNDListRemove.Enabled = false;
                    CntxtMenuSOUNDListProp.Enabled = false;
                }
                else
                {
                    ButtonSOUNDListRemove.Enabled = true;
                    CntxtMenuSOUNDListRemove.Enabled = true;
                    CntxtMenuSOUNDListProp.Enabled = true;
                    string FileSnd = null;
                    foreach (ListViewItem selSndItems in SOUNDList.SelectedItems)
                    {
                        FileSnd = selSndItems.ToString();
                        FileSnd = FileSnd.Replace("}", "");
                        FileSnd = FileSnd.Replace("{", "");
                        FileSnd = FileSnd.Replace("ListView", "");
                        FileSnd = FileSnd.Replace("Item: ", "");
                        if (SOUNDList.SelectedItems.Count > 1)
                        {
                            StatusMessage.Text = SOUNDList.SelectedItems.Count + " SOUND files selected";
                        }
                        else
                        {
                            StatusMessage.Text = FileSnd + " selected";
                        }
                    }
                }
            }
        }

        private void SOUNDList_DoubleClick(object sender, EventArgs e)
        {

        }

        private void CntxtMenuSOUNDListEdit_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Profiles each selected sound file with Tools\SndPrf.exe, writes the tool's standard
        /// output to a .TXT file beside the sound, and opens that file in Notepad. An open project
        /// is required. Variables.SOUNDFile and Variables.PrfFile are overwritten for each file, so
        /// after the loop they hold the values of the last file processed.
        /// </summary>
        private void CntxtMenuSOUNDListProfile_Click(object sender, EventArgs e)
        {
            // A stored value of 1 shows the profiler's notice dialog before profiling. Any other
            // value skips it.
            int HideSndPrfWarningMsg = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "SndPrfWarning", 0);
            if (HideSndPrfWarningMsg == 1)
            {
                var MsgBox = new FormMsgboxSndPrf();
                MsgBox.ShowDialog();
            }

            // Cleared before the project check. If nothing is selected, the loop does not run and
            // the closing status is built from this empty value.
            Variables.SOUNDFile = "";
            string msg;
            if (string.IsNullOrEmpty(Variables.ProjectFolderPath))
            {
                msg = "No Project has been opened, yet. Please open " + Environment.NewLine +
                          "an existing project or create a new one.";
                MessageBox.Show(msg, "No Opened Project", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Each selected item is profiled in turn. The output file sits beside the sound file.
            // The Extract WAV tab's menu item profiles the selection in its own list.
            ListView SndList = (sender == CntxtMenuSOUNDXListProfile) ? SOUNDXList : SOUNDList;
            foreach (ListViewItem sItem in SndList.SelectedItems)
            {
                Variables.SOUNDFile = sItem.ToString();
                Variables.SOUNDFile = Variables.SOUNDFile.Replace("}", "");
                Variables.SOUNDFile = Variables.SOUNDFile.Replace("{", "");
                Variables.SOUNDFile = Variables.SOUNDFile.Replace("ListView", "");
                Variables.SOUNDFile = Variables.SOUNDFile.Replace("Item: ", "");

                // The folder is found by removing the file name from the full path:
                // "C:\Game\SOUND.001" minus "SOUND.001" leaves "C:\Game\". The trailing separator
                // stays, and the concatenations below rely on it.
                var strSndFilename = Path.GetFileName(Variables.SOUNDFile);
                StatusMessage.Text = "Profiling " + Variables.SOUNDFile;
                var strSndFilePath = Variables.SOUNDFile + "";
                strSndFilePath = strSndFilePath.Replace(strSndFilename + "", "");
                strSndFilename.Substring(Math.Max(strSndFilename.Length - 3, 0));
                string strPrfFileName = null;
                // A sound resource named "SOUND.001" gives the profile name "SOUND_001", and the
                // next line adds ".TXT".
                strPrfFileName = strSndFilename.Replace("SOUND.", "SOUND_");
                Variables.PrfFile = strPrfFileName + ".TXT";
                int iPrf = 0;
                // An existing profile is not overwritten. If "SOUND_001.TXT" exists, the loop
                // tries "SOUND_001 (2).TXT", then "SOUND_001 (3).TXT", and so on until a name is
                // free.
                if (File.Exists(strSndFilePath + Variables.PrfFile))
                {
                    for (iPrf = 2; File.Exists(strSndFilePath + Variables.PrfFile); iPrf++)
                        Variables.PrfFile = strPrfFileName + " (" + iPrf + ").TXT";
                }

                // Two forms of the path are kept: the bare path for File.WriteAllText, and a
                // quoted one so that Notepad gets a path containing spaces as one argument.
                string strPrfFilePath = strSndFilePath + Variables.PrfFile;
                Variables.PrfFile = '"' + strSndFilePath + Variables.PrfFile + '"';

                // A listed file that no longer exists on disk is skipped without a message.
                if (File.Exists(Variables.SOUNDFile))
                {
                    // Quoted for the same reason, because it becomes the whole argument string for
                    // SndPrf.
                    Variables.SOUNDFile = '"' + Variables.SOUNDFile + '"';
                    // The tool is found from the application base directory, not from the current
                    // working directory.
                    string strPathSndPrf = AppDomain.CurrentDomain.BaseDirectory + @"\Tools\SndPrf.exe";
                    //create the profiling process, run it and write its output to the profile file
                    var PrcProfileSOUND = new Process();
                    try
                    {
                        PrcProfileSOUND.StartInfo.FileName = strPathSndPrf;
                        PrcProfileSOUND.StartInfo.Arguments = Variables.SOUNDFile;
                        // UseShellExecute must be false for standard output to be redirected.
                        // CreateNoWindow keeps the console window hidden.
                        PrcProfileSOUND.StartInfo.UseShellExecute = false;
                        PrcProfileSOUND.StartInfo.RedirectStandardOutput = true;
                        PrcProfileSOUND.StartInfo.CreateNoWindow = true;
                        PrcProfileSOUND.Start();
                        // The whole output is read before WaitForExit. Waiting first could stall
                        // if the tool fills the redirected output pipe and waits for it to be
                        // read.
                        string strProfileOutput = PrcProfileSOUND.StandardOutput.ReadToEnd();
                        PrcProfileSOUND.WaitForExit();
                        File.WriteAllText(strPrfFilePath, strProfileOutput);
                        Process.Start("Notepad.exe", Variables.PrfFile);
                    }
                    catch (Win32Exception PrcProfileSOUNDErr)
                    {
                        // Only Win32Exception is caught here, which is what a failed launch
                        // raises, for example when SndPrf.exe or Notepad cannot be started. The
                        // error is shown and the loop moves on to the next selected file.
                        StatusMessage.Text = "Error: " + PrcProfileSOUNDErr.Message;
                        string errMsg = "Error: " + PrcProfileSOUNDErr.Message;
                        MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }

            // Names the last processed file, which at this point still carries the quotes added
            // before launch.
            StatusMessage.Text = Variables.SOUNDFile + " profiled";
        }

        /// <summary>
        /// Removes the selected entries from the SOUND list, then applies the same count-based
        /// enabling as the KeyDown handler, including Profile.
        /// </summary>
        private void CntxtMenuSOUNDListRemove_Click(object sender, EventArgs e)
        {
            SOUNDList.Focus();
            string RmSOUNDFile = null;
            foreach (ListViewItem SelSnd in SOUNDList.SelectedItems)
            {
                RmSOUNDFile = SelSnd.ToString();
                RmSOUNDFile = RmSOUNDFile.Replace("}", "");
                RmSOUNDFile = RmSOUNDFile.Replace("{", "");
                RmSOUNDFile = RmSOUNDFile.Replace("ListView", "");
                RmSOUNDFile = RmSOUNDFile.Replace("Item: ", "");
                SelSnd.Remove();
                // The status is rewritten on each pass, so after several removals it names only
                // the last file removed.
                StatusMessage.Text = RmSOUNDFile + " removed";
            }

            if (SOUNDList.Items.Count <= 0)
            {
                ButtonSOUNDListRemove.Enabled = false;
                ButtonSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListEdit.Enabled = false;
                CntxtMenuSOUNDListProfile.Enabled = false;
                CntxtMenuSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListProp.Enabled = false;
                ButtonSnd2MidConvert.Enabled = false;
            }
            else
            {
                ButtonSOUNDListClear.Enabled = true;
                CntxtMenuSOUNDListClear.Enabled = true;
                if (SOUNDList.SelectedItems.Count <= 0)
                {
                    ButtonSOUNDListRemove.Enabled = false;
                    CntxtMenuSOUNDListRemove.Enabled = false;
                    CntxtMenuSOUNDListEdit.Enabled = false;
                    CntxtMenuSOUNDListProfile.Enabled = false;
                    CntxtMenuSOUNDListProp.Enabled = false;
                    ButtonSnd2MidConvert.Enabled = true;
                }
                else
                {
                    ButtonSOUNDListRemove.Enabled = true;
                    CntxtMenuSOUNDListProfile.Enabled = true;
                    CntxtMenuSOUNDListRemove.Enabled = true;
                    CntxtMenuSOUNDListProp.Enabled = true;
                    ButtonSnd2MidConvert.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Empties the list outright. With nothing left to act on, every control that depends on
        /// the list is disabled without checking any counts.
        /// </summary>
        private void CntxtMenuSOUNDListClear_Click(object sender, EventArgs e)
        {
            SOUNDList.Focus();
            SOUNDList.Items.Clear();
            StatusMessage.Text = "Sound File List Cleared";
            ButtonSOUNDListRemove.Enabled = false;
            ButtonSOUNDListClear.Enabled = false;
            CntxtMenuSOUNDListEdit.Enabled = false;
            CntxtMenuSOUNDListProfile.Enabled = false;
            CntxtMenuSOUNDListRemove.Enabled = false;
            CntxtMenuSOUNDListClear.Enabled = false;
            CntxtMenuSOUNDListProp.Enabled = false;
            ButtonSnd2MidConvert.Enabled = false;
        }

        private void CntxtMenuSOUNDListProp_Click(object sender, EventArgs e)
        {
            // A property sheet is opened for each selected file. A failure on one file is
            // reported, and the loop continues with the rest. The Extract WAV tab's menu item
            // uses its own list.
            ListView SndList = (sender == CntxtMenuSOUNDXListProp) ? SOUNDXList : SOUNDList;
            foreach (ListViewItem SelSnd in SndList.SelectedItems)
            {
                Variables.SOUNDFile = SelSnd.ToString();
                Variables.SOUNDFile = Variables.SOUNDFile.Replace("}", "");
                Variables.SOUNDFile = Variables.SOUNDFile.Replace("{", "");
                Variables.SOUNDFile = Variables.SOUNDFile.Replace("ListView", "");
                Variables.SOUNDFile = Variables.SOUNDFile.Replace("Item: ", "");

                try
                {
                    ShowFileProperties(Variables.SOUNDFile);
                    StatusMessage.Text = "Displaying Properties for " + Variables.SOUNDFile;
                }
                catch (Exception errFileProp)
                {
                    StatusMessage.Text = "Error: " + errFileProp.Message;
                    string errMsg = "Error: " + errFileProp.Message;
                    MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            // Blanked after the loop, so the per-file "Displaying Properties" message is not left
            // showing once every sheet has been requested.
            StatusMessage.Text = "";
        }

        /// <summary>
        /// Checks the instrument box as the user types. An empty box is allowed and means no -I
        /// option at conversion time. Text that is not an integer, or a number above 127, shows a
        /// message and clears the box. Clearing the box raises TextChanged again, and that second
        /// call returns at the empty check.
        /// </summary>
        private void TextBoxSnd2MidInst_TextChanged(object sender, EventArgs e)
        {
            var Converted_Str = 0;
            string ToInt_Str = TextBoxSnd2MidInst.Text;
            if (string.IsNullOrEmpty(ToInt_Str)) return;
            if (!int.TryParse(TextBoxSnd2MidInst.Text, out Converted_Str))
            {
                MessageBox.Show("Please enter a number between 0-127", "Error!", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                TextBoxSnd2MidInst.Text = null;
            }
            else if (Convert.ToInt32(TextBoxSnd2MidInst.Text) > 127)
            {
                MessageBox.Show("Please enter a number between 0-127", "Error!", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                TextBoxSnd2MidInst.Text = null;
            }
        }
        private void ButtonPatchHelp_Click(object sender, EventArgs e)
        {
            // Opens the instrument list as a modal dialog owned by this form.
            var frmMIDIPatch = new FormMIDIInst();
            frmMIDIPatch.ShowDialog(this);
        }

        private void CheckBoxSnd2MidXtra_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void CheckBoxSnd2MidDisable_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ButtonSnd2MidHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, @"Docs\SCI Sound Utilities.chm", @"SCISound2MIDIConverter.htm");
        }

        /// <summary>
        /// Converts every file in the SOUND list, selected or not, to MIDI with
        /// Tools\SoundToMidi.exe, one process at a time. The options are built once from the
        /// instrument box and the check boxes, and each file's command adds its own quoted paths.
        /// Afterwards, every expected .MID file that does not exist is listed in one message, and
        /// the status reports how many files were converted.
        /// </summary>
        private void ButtonSnd2MidConvert_Click(object sender, EventArgs e)
        {
            if (SOUNDList.Items.Count == 0)
            {
                string errMsg = "No SOUND files selected.";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // A stored value of 1 shows the conversion notice dialog before a batch
                // conversion.
                int HideSnd2MidWarningMsg = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities",
                    "Snd2MidWarning", 0);
                if (HideSnd2MidWarningMsg == 1)
                {
                    var frmMsgBox = new FormMsgboxSnd2Mid();
                    frmMsgBox.ShowDialog();
                }
                // Each option starts with a space so it can be appended straight after the quoted
                // paths. For example, "64" in the box becomes " -I 64", and an empty box adds
                // nothing.
                string strInst = null;
                string strDisableRooting = null;
                if (TextBoxSnd2MidInst.Text == "")
                {
                    strInst = "";
                }
                else
                {
                    strInst = " -I " + TextBoxSnd2MidInst.Text;
                }

                if (CheckBoxSnd2MidDisable.Checked == true)
                {
                    strDisableRooting = " -W";
                }
                else
                {
                    strDisableRooting = "";
                }

                // SndFilesConverted counts files handed to the converter, FilesConverted counts
                // runs that finished, and FilesNotConverted counts output files found missing
                // afterwards.
                int SndFilesConverted = 0;
                int FilesConverted = 0;
                int FilesNotConverted = 0;
                
                string MissingFileList = "";
                try
                {
                    StatusMessage.Text = "Converting SOUND files to MIDI";
                    foreach (ListViewItem SelSnd in SOUNDList.Items)
                    {
                        string strSoundToMidInpFile = SelSnd.ToString();
                        strSoundToMidInpFile = strSoundToMidInpFile.Replace("}", "");
                        strSoundToMidInpFile = strSoundToMidInpFile.Replace("{", "");
                        strSoundToMidInpFile = strSoundToMidInpFile.Replace("ListView", "");
                        strSoundToMidInpFile = strSoundToMidInpFile.Replace("Item: ", "");
                        Variables.MIDIFile = strSoundToMidInpFile;
                        string strMidiFilePath = strSoundToMidInpFile;
                        // Output naming: "C:\Game\SOUND.001" becomes "C:\Game\SOUND_001.MID". If
                        // that file exists, "SOUND_001 (1).MID" is tried, then "(2)", until an
                        // unused name is found. The numbering here starts at 1, while profile
                        // numbering starts at 2.
                        strMidiFilePath = strSoundToMidInpFile.Replace("SOUND.", "SOUND_");
                        string strSoundToMidOutputFile = strMidiFilePath + ".MID";
                        decimal iFileMid = 1;
                        if (File.Exists(strSoundToMidOutputFile))
                        {
                            for (; File.Exists(strSoundToMidOutputFile);)
                            {
                                strSoundToMidOutputFile = strMidiFilePath + " (" + iFileMid + ").MID";
                                iFileMid++;
                            }
                        }

                        // The property file follows the chosen MIDI name, so "SOUND_001 (1).MID"
                        // gives "SOUND_001 (1).XML". It is quoted because it goes on the command
                        // line after -X.
                        string strPropertyFile = strSoundToMidOutputFile.Replace(".MID", ".XML");

                        strPropertyFile = '"' + strPropertyFile + '"';
                        string strxTraParam = null;
                        // This option is built inside the loop, unlike the others, because the XML
                        // path is different for each file.
                        if (CheckBoxSnd2MidXtra.Checked == true)
                        {
                            strxTraParam = " -X " + strPropertyFile;
                        }
                        else
                        {
                            strxTraParam = "";
                        }

                        // Counts the files handed to the converter; a failed launch takes its file
                        // back off.
                        SndFilesConverted = SndFilesConverted + 1;
                        string strParamSndToMid = strInst + strDisableRooting + strxTraParam;
                        // With every option on, the arguments look like: "C:\Game\SOUND.001"
                        // "C:\Game\SOUND_001.MID" -I 64 -W -X "C:\Game\SOUND_001.XML".
                        string strRunSndToMid = '"' + strSoundToMidInpFile + '"' + " " + '"' + strSoundToMidOutputFile +
                                                '"' + strParamSndToMid;
                        //create the process that runs the converter
                        var PrcSndToMid = new Process();
                        //trap an error if it occurs
                        try
                        {
                            // The converter is located from the application base directory, so it
                            // does not depend on the current working directory.
                            PrcSndToMid.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"\Tools\SoundToMidi.exe";
                            PrcSndToMid.StartInfo.Arguments = strRunSndToMid;
                            PrcSndToMid.StartInfo.UseShellExecute = false;
                            PrcSndToMid.StartInfo.RedirectStandardError = true;
                            PrcSndToMid.StartInfo.CreateNoWindow = true;
                            PrcSndToMid.Start();
                            // Read all of the converter's diagnostics before WaitForExit, so a
                            // converter that fills the redirected pipe is not left blocked.
                            PrcSndToMid.StandardError.ReadToEnd();
                            PrcSndToMid.WaitForExit();
                            // Counted once the process has exited, whatever its exit code. Whether
                            // the conversion worked is judged separately, by whether the output
                            // file exists.
                            FilesConverted = FilesConverted + 1;
                        }
                        catch (Win32Exception PrcSndToMidErr)
                        {
                            SndFilesConverted = SndFilesConverted - 1;
                            StatusMessage.Text = "Error: " + PrcSndToMidErr.Message;
                            string errMsg = "Error: " + PrcSndToMidErr.Message;
                            MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }

                        // Checked even after a launch failure, so a file whose converter never
                        // started also ends up in the missing list.
                        if (System.IO.File.Exists(strSoundToMidOutputFile) == false)
                        {
                            FilesNotConverted = FilesNotConverted + 1;
                            MissingFileList = MissingFileList + strSoundToMidOutputFile + Environment.NewLine;
                        }
                    }
                }
                catch (Exception errSndToMid)
                {
                    // Any other exception ends the whole batch here. The summary below still runs,
                    // using the counts gathered so far.
                    StatusMessage.Text = "Error: " + errSndToMid.Message;
                    string errMsg = "Error: " + errSndToMid.Message;
                    MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                StatusMessage.Text = "Done";
                // Shows every expected output path that does not exist, one per line, in a single
                // message.
                if (FilesNotConverted > 0)
                {
                    string errMsg = "Some files were not converted:" + Environment.NewLine + Environment.NewLine +
                                      MissingFileList;
                    MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // For a single file, the status names Variables.MIDIFile, which holds the input
                // path of the last file processed. For more than one, it shows FilesConverted.
                if (SndFilesConverted == 1)
                {
                    StatusMessage.Text = Variables.MIDIFile + " converted";
                }

                if (SndFilesConverted > 1)
                {
                    StatusMessage.Text = FilesConverted + " SOUND files converted";
                }
            }
        }

        /// <summary>
        /// Adds the SOUND files picked in the open dialog to the Extract WAV list, as the SOUND to
        /// MIDI tab does. Adding needs an open project, because the picker starts in the project
        /// folder.
        /// </summary>
        private void ButtonAddSOUNDFilesX_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Variables.ProjectFolderPath))
            {
                string msg = "No Project has been opened, yet. Please open " + Environment.NewLine +
                             "an existing project or create a new one.";
                MessageBox.Show(msg, "No Opened Project", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                StatusMessage.Text = "No Opened Project";
                return;
            }

            StatusMessage.Text = "Browsing for SOUND files";
            // The picker opens in the project folder and allows several files at once.
            // RestoreDirectory sets the working directory back to what it was after the dialog
            // closes.
            OpenFileDlgSound.InitialDirectory = Variables.ProjectFolderPath;
            OpenFileDlgSound.AddExtension = true;
            OpenFileDlgSound.CheckFileExists = true;
            OpenFileDlgSound.CheckPathExists = true;
            OpenFileDlgSound.DefaultExt = "SOUND";
            OpenFileDlgSound.DereferenceLinks = true;
            OpenFileDlgSound.Filter = "SOUND files (SOUND.*)|SOUND.*|All files|*.*";
            OpenFileDlgSound.Multiselect = true;
            OpenFileDlgSound.RestoreDirectory = true;
            OpenFileDlgSound.ShowHelp = true;
            OpenFileDlgSound.ShowReadOnly = false;
            OpenFileDlgSound.Title = "Select a file";
            OpenFileDlgSound.ValidateNames = true;
            // Cancel adds nothing and leaves the list as it was.
            if (OpenFileDlgSound.ShowDialog() == DialogResult.Cancel)
            {
                StatusMessage.Text = "Browse canceled";
                return;
            }

            AddSOUNDXFiles(OpenFileDlgSound.FileNames);
        }

        /// <summary>
        /// Adds every SOUND.* file in the chosen folder to the Extract WAV list, without searching
        /// subfolders.
        /// </summary>
        private void ButtonGetSOUNDFolderX_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Variables.ProjectFolderPath))
            {
                string msg = "No Project has been opened, yet. Please open " + Environment.NewLine +
                             "an existing project or create a new one.";
                MessageBox.Show(msg, "No Opened Project", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                StatusMessage.Text = "No Opened Project";
                return;
            }

            // Browsing starts at the project folder, inside a folder tree rooted at the Desktop.
            var SndFolderDialog = new FolderBrowserDialog();
            SndFolderDialog.RootFolder = Environment.SpecialFolder.Desktop;
            SndFolderDialog.SelectedPath = Variables.ProjectFolderPath;
            SndFolderDialog.Description = "Select Input Files Folder";
            if (SndFolderDialog.ShowDialog() == DialogResult.Cancel)
            {
                StatusMessage.Text = "Browse canceled";
                return;
            }

            StatusMessage.Text = "Adding SOUND files in " + SndFolderDialog.SelectedPath + " to list";
            // Files are matched by name only, ignoring case. "sound.002" is included, while
            // "MySOUND.002" is not.
            AddSOUNDXFiles(Array.FindAll(Directory.GetFiles(SndFolderDialog.SelectedPath), SndFile => Path.GetFileName(SndFile).StartsWith("SOUND.", StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>
        /// Adds the files to the Extract WAV list with their size in KB, skips paths already
        /// listed, and reports the result as the SOUND list's add handlers do.
        /// </summary>
        private void AddSOUNDXFiles(string[] SndFiles)
        {
            int FilesAdded = 0;
            int FilesListed = 0;
            string strAddedFile = "";
            string strListedFile = "";
            foreach (string strSndFile in SndFiles)
            {
                // Duplicates are matched by exact path string against the first column.
                if (SOUNDXList.Items.Cast<ListViewItem>().Any(ListedItem => ListedItem.Text == strSndFile))
                {
                    // Each new path goes into the list as soon as it is added, so a path repeated
                    // within the same batch counts as already listed the second time it appears.
                    FilesListed = FilesListed + 1;
                    strListedFile = strSndFile;
                    continue;
                }

                FilesAdded = FilesAdded + 1;
                strAddedFile = strSndFile;
                // The size is shown in KB, rounded to two places. For example, 1500 bytes / 1024 =
                // 1.46484375, which shows as 1.46. AwayFromZero only matters at exact halves.
                decimal SizeKB = Math.Round(new FileInfo(strSndFile).Length / (decimal)1024, 2, MidpointRounding.AwayFromZero);
                var SndItem = SOUNDXList.Items.Add(strSndFile);
                SndItem.StateImageIndex = 5;
                SndItem.SubItems.Add(SizeKB.ToString());
            }

            // Exactly one of these three status messages applies, chosen by FilesAdded.
            if (FilesAdded <= 0)
            {
                StatusMessage.Text = "No SOUND files added";
            }

            if (FilesAdded == 1)
            {
                StatusMessage.Text = strAddedFile + " added";
            }

            if (FilesAdded > 1)
            {
                StatusMessage.Text = FilesAdded + " SOUND files added";
            }

            // Duplicates are reported after the status is set. One duplicate is named. Several are
            // reported as "All" when nothing new was added, and as "Some" otherwise.
            if (FilesListed == 1)
            {
                MessageBox.Show(strListedFile + " has already been added.");
            }

            if (FilesListed > 1)
            {
                if (FilesAdded == 0)
                {
                    MessageBox.Show("All items have already been added.");
                }
                else
                {
                    MessageBox.Show("Some items have already been added.");
                }
            }

            // Called last, so the controls match the list after all additions.
            SetSOUNDXListButtons();
        }

        /// <summary>
        /// Keeps the Extract WAV list's buttons and menu items in step with the list: Clear and
        /// Extract need at least one item; Remove, Profile and Properties need a selection.
        /// </summary>
        private void SetSOUNDXListButtons()
        {
            // For example, two items with none selected gives Clear and Extract enabled, and
            // Remove, Profile and Properties disabled.
            bool HasItems = SOUNDXList.Items.Count > 0;
            bool HasSelection = SOUNDXList.SelectedItems.Count > 0;
            ButtonSOUNDFileXListClear.Enabled = HasItems;
            CntxtMenuSOUNDXListClear.Enabled = HasItems;
            ButtonExtractWAV.Enabled = HasItems;
            ButtonSOUNDFileXListRemove.Enabled = HasSelection;
            CntxtMenuSOUNDXListRemove.Enabled = HasSelection;
            CntxtMenuSOUNDXListProfile.Enabled = HasSelection;
            CntxtMenuSOUNDXListProp.Enabled = HasSelection;
        }

        private void SOUNDXList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change, whether from the mouse or the keyboard, goes through the
            // shared enabling method.
            SetSOUNDXListButtons();
        }

        /// <summary>
        /// Removes the selected files from the Extract WAV list. The list's context menu item
        /// does the same.
        /// </summary>
        private void ButtonSOUNDFileXListRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem SelSnd in SOUNDXList.SelectedItems)
            {
                SelSnd.Remove();
                // The item's Text can still be read after removal. With several items removed, the
                // status ends up naming the last one.
                StatusMessage.Text = SelSnd.Text + " removed from list";
            }

            SetSOUNDXListButtons();
        }

        private void ButtonSOUNDFileXListClear_Click(object sender, EventArgs e)
        {
            SOUNDXList.Items.Clear();
            StatusMessage.Text = "Sound File List Cleared";
            SetSOUNDXListButtons();
        }

        private void ButtonExtractWAVHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, @"Docs\SCI Sound Utilities.chm", @"ExtractWAV.htm");
        }

        /// <summary>
        /// Runs ExtractWav on every file in the list, writing the WAV files into the project
        /// folder. ExtractWav also writes each SOUND without its sample into a "stripped" folder
        /// there, which is kept only when "Keep stripped SOUND Files" is checked.
        /// </summary>
        private void ButtonExtractWAV_Click(object sender, EventArgs e)
        {
            if (SOUNDXList.Items.Count == 0)
            {
                MessageBox.Show("No SOUND files selected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The project folder is both where the WAV files go and the parent of the "stripped"
            // folder, so nothing runs without one.
            if (string.IsNullOrEmpty(Variables.ProjectFolderPath))
            {
                string msg = "No Project has been opened, yet. Please open " + Environment.NewLine +
                             "an existing project or create a new one.";
                MessageBox.Show(msg, "No Opened Project", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                StatusMessage.Text = "No Opened Project";
                return;
            }

            // A stored value of 1 shows the notice dialog before extracting.
            int HideExtractWAVWarningMsg = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities",
                "ExtractWAVWarning", 0));
            if (HideExtractWAVWarningMsg == 1)
            {
                var frmMsgBox = new FormMsgboxExtractWAV();
                frmMsgBox.ShowDialog();
            }

            int WavFilesExtracted = 0;
            StatusMessage.Text = "Extracting WAV files";
            // Runs one ExtractWav process per listed file, one after another. Each process gets
            // the sound path and the project folder as two quoted arguments.
            foreach (ListViewItem SelSnd in SOUNDXList.Items)
            {
                var PrcExtractWav = new Process();
                try
                {
                    // Located from the application base directory, as the converter is.
                    PrcExtractWav.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"\Tools\ExtractWav.exe";
                    PrcExtractWav.StartInfo.Arguments = '"' + SelSnd.Text + '"' + " " + '"' + Variables.ProjectFolderPath + '"';
                    PrcExtractWav.StartInfo.UseShellExecute = false;
                    PrcExtractWav.StartInfo.RedirectStandardOutput = true;
                    PrcExtractWav.StartInfo.CreateNoWindow = true;
                    PrcExtractWav.Start();
                    // ExtractWav prints one "Extracting: " line for each WAV file it writes.
                    string strExtractWavOutput = PrcExtractWav.StandardOutput.ReadToEnd();
                    PrcExtractWav.WaitForExit();
                    // Splitting on '\n' leaves a trailing '\r' on each line, which does not affect
                    // the prefix test. For example, output with three "Extracting: " lines adds 3
                    // to the total.
                    WavFilesExtracted = WavFilesExtracted + strExtractWavOutput.Split('\n').Count(line => line.StartsWith("Extracting: "));
                }
                catch (Win32Exception PrcExtractWavErr)
                {
                    StatusMessage.Text = "Error: " + PrcExtractWavErr.Message;
                    string errMsg = "Error: " + PrcExtractWavErr.Message;
                    MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // A launch failure leaves the whole handler. The stripped folder is then not
                    // removed, and no summary is shown for files already processed.
                    return;
                }
            }

            // The stripped folder is deleted with all its contents after every file has been
            // processed, and only when the check box is clear. If the folder does not exist,
            // nothing happens.
            string strStrippedFolder = Path.Combine(Variables.ProjectFolderPath, "stripped");
            if (CheckBoxStrippedFiles.Checked == false && Directory.Exists(strStrippedFolder))
            {
                Directory.Delete(strStrippedFolder, true);
            }

            // The total comes only from the counted output lines, so a run whose output has no
            // matching lines reports that nothing was found.
            if (WavFilesExtracted == 0)
            {
                StatusMessage.Text = "No WAV data found to extract";
            }
            else
            {
                StatusMessage.Text = WavFilesExtracted + " WAV files extracted";
            }
        }

        private void TabPageMIDI2SND_Click(object sender, EventArgs e)
        {
            StatusMessage.Text = "";
        }

        /// <summary>
        /// Lets the user pick MIDI files and adds each one not already listed to the MIDI list,
        /// with its size in KB. It then reports the result and works out the MIDI tab's controls
        /// again, including the player buttons.
        /// </summary>
        private void ButtonAddMIDIFiles_Click(object sender, EventArgs e)
        {
            StatusMessage.Text = "Browsing for MIDI file";
            int ItemAlreadyAdded = 0;
            string ItemAlreadyAddedFile = "";
            string FileName = "";
            int MIDIFileCount = 0;
            try
            {
                // Reset puts the dialog back to its defaults before the settings below are
                // applied, so nothing from an earlier use carries over.
                OpenFileDlgMIDI.Reset();
                OpenFileDlgMIDI.InitialDirectory = Variables.ProjectFolderPath;
                OpenFileDlgMIDI.AddExtension = true;
                OpenFileDlgMIDI.CheckFileExists = true;
                OpenFileDlgMIDI.CheckPathExists = true;
                OpenFileDlgMIDI.DefaultExt = "MIDI";
                OpenFileDlgMIDI.DereferenceLinks = true;
                OpenFileDlgMIDI.Filter = "MIDI files (*.MID)|*.MID|All files|*.*";
                OpenFileDlgMIDI.Multiselect = true;
                OpenFileDlgMIDI.RestoreDirectory = true;
                OpenFileDlgMIDI.ShowHelp = true;
                OpenFileDlgMIDI.ShowReadOnly = false;
                OpenFileDlgMIDI.Title = "Select a file";
                OpenFileDlgMIDI.ValidateNames = true;
                if (OpenFileDlgMIDI.ShowDialog() == DialogResult.Cancel)
                {
                    StatusMessage.Text = "Browse canceled";
                    return;
                }

                foreach (var SelFile in OpenFileDlgMIDI.FileNames)
                {
                    FileName = SelFile;
                    // Incremented before the duplicate check, so MIDIFileCount counts every picked
                    // file. The duplicate summary below relies on this to tell "All" from "Some".
                    MIDIFileCount = MIDIFileCount + 1;
                    bool isAlreadyAdded = false;
                    // The list is searched only for files that exist on disk. The dialog's
                    // CheckFileExists already requires that each picked file exists.
                    if (File.Exists(FileName))
                    {
                        foreach (ListViewItem MIDIFiles in MIDIList.Items)
                        {
                            // Compared against the first column, which holds the path as it was
                            // added. The match must be exact, including case.
                            if (MIDIFiles.SubItems[0].Text == FileName)
                            {
                                ItemAlreadyAdded = ItemAlreadyAdded + 1;
                                ItemAlreadyAddedFile = FileName;
                                isAlreadyAdded = true;
                                break;
                            }
                        }
                    }

                    if (isAlreadyAdded)
                    {
                        continue;
                    }

                    Variables.MIDIFile = FileName;
                    StatusMessage.Text = "Adding " + Variables.MIDIFile;
                    var finfo = new FileInfo(FileName);
                    // Same KB calculation as on the Extract WAV tab. For example, 5120 bytes gives
                    // 5.
                    decimal sizeB = finfo.Length / (decimal)1024;
                    decimal SizeKB = Math.Round(sizeB, 2, MidpointRounding.AwayFromZero);
                    var MIDIItem = MIDIList.Items.Add(FileName);
                    MIDIItem.StateImageIndex = 3;
                    MIDIItem.SubItems.Add(SizeKB.ToString());
                }
            }
            catch (Exception MIDIFileXErr)
            {
                // Any failure, from the dialog or from reading a file's size, stops the rest of
                // the files from being added. Files already added stay in the list.
                StatusMessage.Text = "Error: " + MIDIFileXErr.Message;
                string errMsg = "Error: " + MIDIFileXErr.Message;
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            if (MIDIFileCount <= 0)
            {
                StatusMessage.Text = "No MIDI files added";
            }

            if (MIDIFileCount == 1)
            {
                // FileName holds the last picked path, which is the file added when only one was
                // picked.
                StatusMessage.Text = FileName + " added";
            }

            if (MIDIFileCount > 1)
            {
                StatusMessage.Text = MIDIFileCount + " MIDI files added";
            }

            if (ItemAlreadyAdded == 1)
            {
                MessageBox.Show(ItemAlreadyAddedFile + " has already been added.");
            }

            if (ItemAlreadyAdded > 1)
            {
                if (ItemAlreadyAdded == MIDIFileCount)
                {
                    MessageBox.Show("All items have already been added.");
                }
                else
                {
                    MessageBox.Show("Some items have already been added.");
                }
            }

            // Follows the same three cases as the SOUND list: no items, items without a selection,
            // and items with a selection. The player buttons follow these cases as well.
            if (MIDIList.Items.Count <= 0)
            {
                ButtonMIDIListRemove.Enabled = false;
                ButtonMIDIListClear.Enabled = false;
                CntxtMenuMIDIListPreview.Enabled = false;
                CntxtMenuMIDIListStop.Enabled = false;
                CntxtMenuMIDIListEdit.Enabled = false;
                CntxtMenuMIDIListRemove.Enabled = false;
                CntxtMenuMIDIListClear.Enabled = false;
                CntxtMenuMIDIListProp.Enabled = false;
                ButtonMIDIBack.Enabled = false;
                ButtonMIDIStop.Enabled = false;
                ButtonMIDIPause.Enabled = false;
                ButtonMIDIPlay.Enabled = false;
                ButtonMIDINext.Enabled = false;
                ButtonMIDIMute.Enabled = false; 
                ButtonMid2SndConvert.Enabled = false;
            }
            else
            {
                ButtonMIDIListClear.Enabled = true;
                CntxtMenuMIDIListClear.Enabled = true;
                ButtonMid2SndConvert.Enabled = true;
                if (MIDIList.SelectedItems.Count <= 0)
                {
                    ButtonMIDIListRemove.Enabled = false;
                    CntxtMenuMIDIListPreview.Enabled = false;
                    CntxtMenuMIDIListStop.Enabled = false;
                    CntxtMenuMIDIListEdit.Enabled = false;
                    CntxtMenuMIDIListRemove.Enabled = false;
                    CntxtMenuMIDIListProp.Enabled = false;
                    ButtonMIDIBack.Enabled = false;
                    ButtonMIDIStop.Enabled = false;
                    ButtonMIDIPause.Enabled = false;
                    ButtonMIDIPlay.Enabled = false;
                    ButtonMIDINext.Enabled = false;
                    ButtonMIDIMute.Enabled = false;
                }
                else
                {
                    ButtonMIDIListRemove.Enabled = true;
                    CntxtMenuMIDIListPreview.Enabled = true;
                    CntxtMenuMIDIListStop.Enabled = true;
                    CntxtMenuMIDIListEdit.Enabled = true;
                    CntxtMenuMIDIListRemove.Enabled = true;
                    CntxtMenuMIDIListClear.Enabled = true;
                    CntxtMenuMIDIListProp.Enabled = true;
                    ButtonMIDIStop.Enabled = true;
                    ButtonMIDIPlay.Enabled = true;
                    int midiItemIndex = 0;
                    // The focused item is used first, and the first selected item is used when
                    // nothing has focus.
                    midiItemIndex = (MIDIList.FocusedItem ?? MIDIList.SelectedItems[0]).Index;
                    int totalItems = 0;
                    totalItems = MIDIList.Items.Count - 1;
                    // Next is disabled on the last item: with 3 items, totalItems is 2, and index
                    // 2 plus 1 gives 3, which is greater than 2. Once the index is set back, Back
                    // is disabled when it is 0.
                    midiItemIndex = midiItemIndex + 1;
                    if (midiItemIndex > totalItems)
                    {
                        ButtonMIDINext.Enabled = false;
                    }
                    else
                    {
                        ButtonMIDINext.Enabled = true;
                    }

                    midiItemIndex = midiItemIndex - 1;
                    if (midiItemIndex == 0)
                    {
                        ButtonMIDIBack.Enabled = false;
                    }
                    else
                    {
                        ButtonMIDIBack.Enabled = true;
                    }
                }
            }
        }
    }
}
