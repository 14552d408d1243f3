/*
 * Handles mouse and context-menu events on the WAV list view: selecting rows, previewing them by
 * double-click or menu, stopping playback, opening them in an external audio editor, and removing
 * them. Unless a handler returns early, it recomputes the Enabled state of the list buttons,
 * context-menu items and transport buttons. That state follows three cases: an empty list, a list
 * with no selection, and a list with a selection, where Next and Back also depend on the focused
 * row's index. File paths are recovered from the selected rows' text by stripping the
 * ListViewItem.ToString() decoration and are stored in the shared Variables.WAVFile. Playback goes
 * through MCI command strings on the one alias MyWAV, and the form fields retVal, PPState,
 * mediaFile, muted and WAVVolume carry state between these handlers and the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace SCI_Sound_Utilities
{
    public partial class FormMain : System.Windows.Forms.Form
    {

        /// <summary>
        /// Stops any running preview and clears the chosen file. It then rebuilds the button and
        /// menu states from the list's item count and selection, and leaves Variables.WAVFile and
        /// the status line naming the last selected row.
        /// </summary>
        private void WavList_MouseDown(object sender, MouseEventArgs e)
        {
            // The starting value 0 is the position sent in the MCI "play ... from" command just
            // below; afterwards the variable is reused for the focused row's index.
            int selectedIndex = 0;
            // Reset sequence sent before anything else: millisecond time format, play from 0, then
            // stop on MyWAV, the alias the preview handlers open, so a preview started earlier is
            // halted. Each MCI result lands in retVal and is overwritten by the next call.
            retVal = mciSendString("set WAV time format ms", null, 0, IntPtr.Zero);
            retVal = mciSendString("play WAV" + " from " + selectedIndex, null, 0, IntPtr.Zero);
            retVal = mciSendString("stop MyWAV", null, 0, IntPtr.Zero);
            // PPState is a shared text flag for the playback state; the preview handlers set it to
            // "Play" and this reset puts it back to "Stopped".
            PPState = "Stopped";
            StatusMessage.Text = "";
            // Cleared here so no stale path remains when the branches below find no selection; the
            // selection branch refills it.
            Variables.WAVFile = "";
            // Empty list: every list, menu and transport control is turned off, Append included,
            // because there is nothing to act on.
            if (WavList.Items.Count <= 0) // no WAV in list
            {
                StatusMessage.Text = "No WAV files added";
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
            else // list has at least one wav
            {
                // Clear depends only on the list having items, so it is enabled before the
                // selection test and stays on in both inner branches.
                ButtonWavListClear.Enabled = true;
                CntxtMenuWAVListClear.Enabled = true;
                if (WavList.SelectedItems.Count == 0) // no selection
                {
                    StatusMessage.Text = "No WAV selected";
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
                    // With items but no selection, Append stays available while every per-item
                    // action is off.
                    ButtonAppendWav.Enabled = true;
                }
                else // one or more selected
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
                    // Back and Next are left out of this block on purpose; they are set below from
                    // the position of the focused row.
                    ButtonAppendWav.Enabled = true;

                    // FocusedItem is the item with keyboard focus, not necessarily a selected one;
                    // the Next and Back states below follow that index. With several items
                    // selected they reflect only the focused row. If no item has focus,
                    // FocusedItem is null and the first selected item stands in for it.
                    selectedIndex = (WavList.FocusedItem ?? WavList.SelectedItems[0]).Index;
                    // Next is on only if index + 1 still fits, and Back only if the index is not
                    // 0. Example with 3 items (maxIndex 2): index 2 gives 3 > 2, so Next is off
                    // and Back is on. Index 0 gives Next on and Back off. A single item at index 0
                    // turns both off.
                    int maxIndex = 0;
                    maxIndex = WavList.Items.Count - 1;
                    selectedIndex++;
                    if (selectedIndex > maxIndex)
                    {
                        ButtonWAVNext.Enabled = false;
                    }
                    else
                    {
                        ButtonWAVNext.Enabled = true;
                    }
                    // Undoes the increment so the Back test compares the real index with 0.
                    selectedIndex--;
                    if (selectedIndex == 0)
                    {
                        ButtonWAVBack.Enabled = false;
                    }
                    else
                    {
                        ButtonWAVBack.Enabled = true;
                    }

                    // ListViewItem.ToString() yields "ListViewItem: {text}". The Replace calls
                    // strip the braces, then "ListView", then "Item: ". Example: "ListViewItem:
                    // {C:\a.wav}" becomes "ListViewItem: C:\a.wav", then "Item: C:\a.wav", then
                    // "C:\a.wav". With several rows selected, each pass overwrites WAVFile and the
                    // status, so the last selected row wins.
                    foreach (ListViewItem itemRow in WavList.SelectedItems)
                    {
                        Variables.WAVFile = itemRow.ToString();
                        Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                        Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                        Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                        Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");
                        this.StatusMessage.Text = Variables.WAVFile + " selected";
                    }
                }
            }
            this.WavList.Focus();
        }
        /// <summary>
        /// Applies the same reset and state rules as MouseDown, but returns early on an empty list
        /// or an empty selection. Otherwise it previews the selected files through MCI on the MyWAV
        /// alias.
        /// </summary>
        private void WavList_DoubleClick(object sender, EventArgs e)
        {
            WavList.Focus();
            Variables.WAVFile = "";
            // Stop and Pause are turned on ahead of the checks. Every branch below sets them
            // again, so they stay on only when a selection exists.
            ButtonWAVStop.Enabled = true;
            ButtonWAVPause.Enabled = true;

            int i = 0;
            retVal = mciSendString("set WAV time format ms", null, 0, IntPtr.Zero);
            retVal = mciSendString("play WAV" + " from " + i, null, 0, IntPtr.Zero);
            retVal = mciSendString("stop MyWAV", null, 0, IntPtr.Zero);
            PPState = "Stopped";
            this.StatusMessage.Text = "";
            Variables.WAVFile = "";

            // The early returns in this and the next branch mean no MCI open or play is attempted
            // without a selected row.
            if (WavList.Items.Count <= 0) // no WAV in list
            {
                this.StatusMessage.Text = "No files in WAV list";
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
                return;
            }

            ButtonWavListClear.Enabled = true;
            CntxtMenuWAVListClear.Enabled = true;
            if (WavList.SelectedItems.Count == 0) // no selection
            {
                // Status text differs from MouseDown's wording, but the control states match that
                // handler's no-selection branch.
                this.StatusMessage.Text = "No WAV file selected";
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
                return;
            }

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

            // This uses the same FocusedItem rule as the MouseDown handler, with the first
            // selected item standing in when no item has focus.
            i = (WavList.FocusedItem ?? WavList.SelectedItems[0]).Index;
            int maxIndex = 0;
            maxIndex = WavList.Items.Count - 1;
            i++;
            if (i > maxIndex)
            {
                ButtonWAVNext.Enabled = false;
            }
            else
            {
                ButtonWAVNext.Enabled = true;
            }
            i--;
            if (i == 0)
            {
                ButtonWAVBack.Enabled = false;
            }
            else
            {
                ButtonWAVBack.Enabled = true;
            }

            // For each selected row: recover the path, quote it, close MyWAV, reopen it on the
            // file, set the volume, then play. MCI play without "wait" returns at once. With
            // several rows selected, each pass closes the previous file, so only the last selected
            // file is left playing.
            foreach (ListViewItem itemRow in WavList.SelectedItems)
            {
                Variables.WAVFile = itemRow.ToString();
                Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");
                // Quoting keeps a path with spaces as one MCI argument; for example, C:\My
                // Sounds\a.wav becomes "C:\My Sounds\a.wav". Char plus string concatenates here.
                mediaFile = '"' + Variables.WAVFile + '"';

                // The alias is closed first so the following open can reuse the name MyWAV for the
                // new file.
                retVal = mciSendString("close MyWAV", null, 0, IntPtr.Zero);
                // "type mpegvideo" opens the file with the MCI mpegvideo device, and "alias MyWAV"
                // lets every later command in this form address it by that name.
                retVal = mciSendString("open " + mediaFile + " type mpegvideo alias MyWAV ", null, 0, IntPtr.Zero);
                // The volume from the WAVVolume control is applied after the open and before play,
                // so playback starts at the chosen level.
                retVal = mciSendString("setaudio MyWAV volume to " + WAVVolume.Value, null, 0, IntPtr.Zero);
                try
                {
                    retVal = mciSendString("play MyWAV", null, 0, IntPtr.Zero);
                    // Mute is applied right after play: "setaudio off" silences the audio while
                    // playback keeps running, and "on" restores it.
                    if (muted == false)
                    {
                        retVal = mciSendString("setaudio MyWAV on", null, 0, IntPtr.Zero);
                    }
                    else
                    {
                        retVal = mciSendString("setaudio MyWAV off", null, 0, IntPtr.Zero);
                    }
                    // PPState and the status line are updated only after the play and mute
                    // commands have been sent.
                    PPState = "Play";
                    this.StatusMessage.Text = "Previewing " + Variables.WAVFile;
                }
                catch (Exception Excep)
                {
                    // The error is shown both in the status line and in a warning dialog, and the
                    // loop goes on with the next selected row.
                    this.StatusMessage.Text = "Error: " + Excep.Message;
                    string argmessage = "Error: " + Excep.Message;
                    MessageBox.Show(argmessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Follows the same reset and state rules as MouseDown without returning early. It then
        /// runs a separate preview loop over the selection, so an empty list or empty selection
        /// simply plays nothing.
        /// </summary>
        private void CntxtMenuWAVListPreview_Click(object sender, EventArgs e)
        {

            WavList.Focus();
            int i = 0;
            retVal = mciSendString("set WAV time format ms", null, 0, IntPtr.Zero);
            retVal = mciSendString("play WAV" + " from " + i, null, 0, IntPtr.Zero);
            retVal = mciSendString("stop MyWAV", null, 0, IntPtr.Zero);
            PPState = "Stopped";
            this.StatusMessage.Text = "";
            Variables.WAVFile = "";
            // Declared outside the branches but assigned only in the selection branch, where the
            // Next/Back test needs it.
            int maxIndex;
            if (WavList.Items.Count <= 0) // no WAV in list
            {
                this.StatusMessage.Text = "No WAV files added";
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
            else // list has at least one wav
            {
                ButtonWavListClear.Enabled = true;
                CntxtMenuWAVListClear.Enabled = true;
                if (WavList.SelectedItems.Count == 0) // no selection
                {
                    this.StatusMessage.Text = "No WAV selected";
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
                else // one or more selected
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

                    // Same focused-row rule as MouseDown: focused index, or the first selected row
                    // when no row has focus, drives Next and Back.
                    i = (WavList.FocusedItem ?? WavList.SelectedItems[0]).Index;
                    maxIndex = 0;
                    maxIndex = WavList.Items.Count - 1;
                    i++;
                    if (i > maxIndex)
                    {
                        ButtonWAVNext.Enabled = false;
                    }
                    else
                    {
                        ButtonWAVNext.Enabled = true;
                    }
                    i--;
                    if (i == 0)
                    {
                        ButtonWAVBack.Enabled = false;
                    }
                    else
                    {
                        ButtonWAVBack.Enabled = true;
                    }

                    // Leaves the status naming the last selected row; the preview loop below
                    // replaces it with "Previewing ..." or an error.
                    foreach (ListViewItem itemRow in WavList.SelectedItems)
                    {
                        Variables.WAVFile = itemRow.ToString();
                        Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                        Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                        Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                        Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");
                        this.StatusMessage.Text = Variables.WAVFile + " selected";
                    }
                }
            }


            // Second pass over the selection; it recomputes the path instead of reusing WAVFile
            // from the loop above and opens and plays MyWAV as the double-click handler does.
            foreach (ListViewItem itemRow in WavList.SelectedItems)
            {
                Variables.WAVFile = itemRow.ToString();
                Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");

                mediaFile = '"' + Variables.WAVFile + '"';

                retVal = mciSendString("close MyWAV", null, 0, IntPtr.Zero);
                retVal = mciSendString("open " + mediaFile + " type mpegvideo alias MyWAV ", null, 0, IntPtr.Zero);
                // mediaFile is set back to the unquoted path after the open has used the quoted
                // form, so the status reads "Previewing C:\a.wav" rather than showing quotes.
                mediaFile = Variables.WAVFile;
                retVal = mciSendString("setaudio MyWAV volume to " + WAVVolume.Value, null, 0, IntPtr.Zero);
                try
                {
                    retVal = mciSendString("play MyWAV", null, 0, IntPtr.Zero);
                    if (muted == false)
                    {
                        retVal = mciSendString("setaudio MyWAV on", null, 0, IntPtr.Zero);
                    }
                    else
                    {
                        retVal = mciSendString("setaudio MyWAV off", null, 0, IntPtr.Zero);
                    }
                    PPState = "Play";
                    this.StatusMessage.Text = "Previewing " + mediaFile;
                }
                catch (Exception Excep)
                {
                    this.StatusMessage.Text = "Error: " + Excep.Message;
                    string argmessage = "Error: " + Excep.Message;
                    MessageBox.Show(argmessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Recomputes the control states first, without the reset the other handlers send. Then,
        /// for each selected row, it rewinds and stops MyWAV and clears the chosen file. No MCI
        /// command is sent when nothing is selected.
        /// </summary>
        private void CntxtMenuWAVListStop_Click(object sender, EventArgs e)
        {
            // i holds the focused index and later the MCI start position; j holds the last valid
            // index.
            int i = 0;
            int j = 0;

            if (WavList.Items.Count <= 0) // no WAV in list
            {
                StatusMessage.Text = "No WAV files added";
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
            else // list has at least one wav
            {
                ButtonWavListClear.Enabled = true;
                CntxtMenuWAVListClear.Enabled = true;
                if (WavList.SelectedItems.Count == 0) // no selection
                {
                    StatusMessage.Text = "No WAV selected";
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
                else // one or more selected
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

                    // This is the same focused-item Next/Back computation as elsewhere.
                    i = (WavList.FocusedItem ?? WavList.SelectedItems[0]).Index;
                    // j = Items.Count - 1; for example, 5 items give j = 4, so focus on index 4
                    // disables Next.
                    j = 0;
                    j = WavList.Items.Count - 1;
                    i++;
                    if (i > j)
                    {
                        ButtonWAVNext.Enabled = false;
                    }
                    else
                    {
                        ButtonWAVNext.Enabled = true;
                    }
                    i--;
                    if (i == 0)
                    {
                        ButtonWAVBack.Enabled = false;
                    }
                    else
                    {
                        ButtonWAVBack.Enabled = true;
                    }
                }
            }

            // Each pass sets millisecond format, plays MyWAV from 0 and stops it at once. The
            // alias is left stopped at its start, and PPState returns to "Stopped".
            foreach (ListViewItem itemRow in WavList.SelectedItems)
            {
                Variables.WAVFile = itemRow.ToString();
                Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");
                i = 0;
                retVal = mciSendString("set MyWAV time format ms", null, 0, IntPtr.Zero);
                retVal = mciSendString("play MyWAV" + " from " + i, null, 0, IntPtr.Zero);
                retVal = mciSendString("stop MyWAV", null, 0, IntPtr.Zero);
                PPState = "Stopped";
                StatusMessage.Text = "";
                Variables.WAVFile = "";
            }
            // Clears the status even when a branch above set "No WAV files added" or "No WAV
            // selected", so this handler always ends with an empty status line.
            StatusMessage.Text = "";
        }

        /// <summary>
        /// Makes sure an audio editor executable path is known, asking the user to pick one if not.
        /// It then starts the editor once for each selected file and rebuilds the control states.
        /// Cancelling at any prompt returns before anything is launched or recomputed.
        /// </summary>
        private void CntxtMenuWAVListEdit_Click(object sender, EventArgs e)
        {
            // Reads the saved editor path from the current user's registry with "" as the default
            // for a missing value. File.Exists("") is false, so a missing value leads to the
            // prompt below.
            object AudioEditorPath = Registry.GetValue("HKEY_CURRENT_USER\\" + "SOFTWARE\\" + "SCI Sound Utilities\\" + "AppPaths", "AudioEditor", "");
            Variables.AudioEditor = AudioEditorPath.ToString();
            if (File.Exists(Variables.AudioEditor) == false) // must find a working audio editor for user
            {
                DialogResult msgRes;
                msgRes = MessageBox.Show("Audio Editor not found. " + "Would you like to select your Audio Editor now?", "Audio Editor Not Found", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // Answering No returns at once, with no editor started and the control states left
                // as they were.
                if (msgRes == DialogResult.Yes)
                {
                    OpenFileDlgEXE.InitialDirectory = Variables.ProgramFilesPath;
                    OpenFileDlgEXE.Title = "Select Audio Editor";
                    OpenFileDlgEXE.Filter = "EXE Files|*.EXE|All Files|*.*";
                    // Cancel in the file dialog leaves the stored registry value and the toolbar
                    // icon unchanged.
                    if (OpenFileDlgEXE.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    Variables.AudioEditor = OpenFileDlgEXE.FileName;
                    // The choice is saved only if the file exists. Registry key names are
                    // case-insensitive, so "Software" here addresses the same key as "SOFTWARE" in
                    // the read above; SetValue creates the key when it is absent.
                    if (File.Exists(Variables.AudioEditor) == true) // valid selection
                    {
                        Registry.SetValue("HKEY_CURRENT_USER\\" + "Software\\" + "SCI Sound Utilities\\" + "AppPaths", "AudioEditor", Variables.AudioEditor);
                        // get application icon
                        SHFILEINFO shinfo = new SHFILEINFO();
                        shinfo = new SHFILEINFO();
                        // szTypeName is preset to 80 NUL characters before the struct is passed to
                        // SHGetFileInfo.
                        shinfo.szTypeName = new string(Strings.Chr(0), 80);
                        // The first call asks for the small icon, the second for the large one.
                        // The second call overwrites the results of the first, and hIcon
                        // after the second call is the one used.
                        Win32.SHGetFileInfo(Variables.AudioEditor, 0, ref shinfo, (uint)Marshal.SizeOf(shinfo), Win32.SHGFI_ICON | Win32.SHGFI_SMALLICON);
                        Win32.SHGetFileInfo(Variables.AudioEditor, 0, ref shinfo, (uint)Marshal.SizeOf(shinfo), Win32.SHGFI_ICON);
                        // The editor's icon becomes a bitmap shared by the toolbar button and the
                        // menu item. The tooltip takes the FileDescription from the executable's
                        // version info.
                        this.myIcon1 = System.Drawing.Icon.FromHandle(shinfo.hIcon);
                        Variables.AudioEditorIcon = this.myIcon1.ToBitmap();

                        this.ToolbarBtnWAVEditor.Image = Variables.AudioEditorIcon;
                        this.CntxtMenuWAVListEdit.Image = Variables.AudioEditorIcon;
                        this.ToolbarBtnWAVEditor.ToolTipText = FileVersionInfo.GetVersionInfo(Variables.AudioEditor).FileDescription;

                        // Repaints the form so the new images and tooltip text appear at once.
                        this.Refresh();
                    }
                    else
                    {
                        MessageBox.Show("Audio Editor not found. Please install or select a Audio Editor.", "No Audio Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            WavList.Focus();
            // Each selected row starts a separate editor process with the quoted path as its
            // single argument. A failure for one row is reported, and the loop continues with the
            // rest.
            foreach (ListViewItem itemRow in WavList.SelectedItems)
            {
                Variables.WAVFile = itemRow.ToString();
                Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");
                Variables.WAVFile = '"' + Variables.WAVFile + '"';
                try
                {
                    Process.Start(Variables.AudioEditor, Variables.WAVFile);
                }
                catch (Exception EXCEP)
                {
                    StatusMessage.Text = "Error: " + EXCEP.Message;
                    string argmessage = "Error: " + EXCEP.Message;
                    MessageBox.Show(argmessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // State rebuild after launching, with the same three cases as the other handlers. Here
            // Append is set once before the selection test because it is on in both non-empty
            // cases.
            if (WavList.Items.Count <= 0) // no WAV in list
            {
                StatusMessage.Text = "No WAV files added";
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
                return;
            }
            ButtonWavListClear.Enabled = true;
            CntxtMenuWAVListClear.Enabled = true;
            ButtonAppendWav.Enabled = true;
            if (WavList.SelectedItems.Count == 0) // no selection
            {
                StatusMessage.Text = "No WAV selected";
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
            }
            else // one or more selected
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

                // The extra brace block only scopes maxIndex; the logic is the same Next/Back
                // rule.
                int selectedIndex = (WavList.FocusedItem ?? WavList.SelectedItems[0]).Index;
                {
                    int maxIndex = 0;
                    maxIndex = WavList.Items.Count - 1;
                    selectedIndex++;
                    if (selectedIndex > maxIndex)
                    {
                        ButtonWAVNext.Enabled = false;
                    }
                    else
                    {
                        ButtonWAVNext.Enabled = true;
                    }
                    selectedIndex--;
                    if (selectedIndex == 0)
                    {
                        ButtonWAVBack.Enabled = false;
                    }
                    else
                    {
                        ButtonWAVBack.Enabled = true;
                    }
                    // Overwrites the quoted path left by the launch loop with the unquoted text,
                    // and leaves the status naming the last selected row.
                    foreach (ListViewItem itemRow in WavList.SelectedItems)
                    {
                        Variables.WAVFile = itemRow.ToString();
                        Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                        Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                        Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                        Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");
                        StatusMessage.Text = Variables.WAVFile + " selected";
                    }
                }
            }
        }

        /// <summary>
        /// Stops any preview, then removes each selected row from the list view, reports the last
        /// removed name and rebuilds the control states. Only list rows are removed; no file is
        /// touched by this code.
        /// </summary>
        private void CntxtMenuWAVListRemove_Click(object sender, EventArgs e)
        {
            // selectedIndex1 serves only as the 0 position in the MCI "play ... from" command;
            // selectedIndex below holds the row index.
            int selectedIndex1 = 0;
            selectedIndex1 = 0;
            retVal = mciSendString("set WAV time format ms", null, 0, IntPtr.Zero);
            retVal = mciSendString("play WAV" + " from " + selectedIndex1, null, 0, IntPtr.Zero);
            retVal = mciSendString("stop MyWAV", null, 0, IntPtr.Zero);
            PPState = "Stopped";
            StatusMessage.Text = "";
            Variables.WAVFile = "";
            int selectedIndex = 0;

            // The display text is read before Remove, while the row still belongs to the list. It
            // goes into a local so that Variables.WAVFile stays cleared.
            foreach (ListViewItem itemRow in WavList.SelectedItems)
            {
                string fileDisplay = null;
                fileDisplay = itemRow.ToString();
                fileDisplay = fileDisplay.Replace("}", "");
                fileDisplay = fileDisplay.Replace("{", "");
                fileDisplay = fileDisplay.Replace("ListView", "");
                fileDisplay = fileDisplay.Replace("Item: ", "");
                itemRow.Remove();
                StatusMessage.Text = fileDisplay + " removed";
            }
            {
                int maxIndex;
                // The "removed" status from the loop survives only when selected rows remain,
                // because the empty-list and no-selection branches replace it.
                if (WavList.Items.Count <= 0) // no WAV in list
                {
                    StatusMessage.Text = "No WAV files added";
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
                else // list has at least one WAV
                {
                    ButtonWavListClear.Enabled = true;
                    CntxtMenuWAVListClear.Enabled = true;
                    // Append stays on whenever any items remain, whether or not a row is still
                    // selected.
                    ButtonAppendWav.Enabled = true;
                    if (WavList.SelectedItems.Count == 0) // no selection
                    {
                        StatusMessage.Text = "No WAV selected";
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
                    }
                    else // one or more selected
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

                        // If focus was on a removed item, FocusedItem is null here and the first
                        // selected item stands in.
                        selectedIndex = (WavList.FocusedItem ?? WavList.SelectedItems[0]).Index;
                        maxIndex = 0;
                        maxIndex = WavList.Items.Count - 1;
                        // Same Next/Back test, but run on the shortened list: removing one of 3
                        // rows leaves maxIndex 1, so focus on index 1 now disables Next.
                        selectedIndex++;
                        if (selectedIndex > maxIndex)
                        {
                            ButtonWAVNext.Enabled = false;
                        }
                        else
                        {
                            ButtonWAVNext.Enabled = true;
                        }
                        selectedIndex--;
                        if (selectedIndex == 0)
                        {
                            ButtonWAVBack.Enabled = false;
                        }
                        else
                        {
                            ButtonWAVBack.Enabled = true;
                        }
                    }
                }
                {
                    // Keyboard focus returns to the list after every removal, whichever branch
                    // ran.
                    this.WavList.Focus();
                }
            }
        }
    }
}
