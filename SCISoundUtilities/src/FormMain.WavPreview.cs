/*
 * Previews the WAV list through MCI string commands and turns the listed WAVs into SOUND files.
 * Play and Next open the chosen file under the MCI alias MyWAV. Stop, Pause, Mute and the volume
 * bar then act on whatever that alias holds. The handlers share the PPState and muted fields and
 * Variables.WAVFile. After changing playback or the list, each handler recomputes which buttons
 * and context items are enabled from the item count, the selection and the selected position.
 * ButtonAppendWav_Click copies each WAV into a "converted" folder, shrinks it with sox until it
 * fits in 65536 bytes, writes an empty SOUND template under a free SOUND.nnn name, and runs
 * AddWav.exe to append the WAV to it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace SCI_Sound_Utilities {
    public partial class FormMain : Form {
        #region Context Menu

        /// <summary>
        /// Empties the WAV list after stopping the preview device, then runs the shared control
        /// refresh. Because the list is now empty, the empty-list branch disables every list,
        /// transport and append control and returns.
        /// </summary>
        private void CntxtMenuWAVListClear_Click(object sender, EventArgs e) {
            WavList.Focus();
            int i = 0;
            int msPosition = 0;

            retVal = mciSendString("set WAV time format ms", null, 0, IntPtr.Zero);
            retVal = mciSendString("play WAV from " + msPosition, null, 0, IntPtr.Zero);
            // "stop MyWAV" halts the device that Play and Next open under that alias. PPState is
            // reset, so a later Pause press sends pause rather than resume.
            retVal = mciSendString("stop MyWAV", null, 0, IntPtr.Zero);
            PPState = "Stopped";
            WavList.Items.Clear();
            StatusMessage.Text = "List cleared";
            // Variables.WAVFile holds the path last taken from a list item. It is reset because no
            // item remains to refer to.
            Variables.WAVFile = "";
            // Every handler here refreshes controls the same way. The item count decides Clear and
            // Append. The selection decides Remove, the context items and the transport buttons.
            // The selected position decides Back and Next.
            if (WavList.Items.Count <= 0) {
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
            } else {
                ButtonWavListClear.Enabled = true;
                CntxtMenuWAVListClear.Enabled = true;
                ButtonAppendWav.Enabled = true;
            }
            if (WavList.SelectedItems.Count == 0) {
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
                return;
            } else {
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
            }

            // The position is that of the focused item, or of the first selected one when none has
            // focus. With three items and index 2, i + 1 = 3 exceeds the last index 2, so Next is
            // disabled; index 2 is not 0, so Back stays enabled.
            i = (WavList.FocusedItem ?? WavList.SelectedItems[0]).Index;
            int j = 0;
            j = WavList.Items.Count - 1;
            i += 1;
            if (i > j) {
                ButtonWAVNext.Enabled = false;
            } else {
                ButtonWAVNext.Enabled = true;
            }
            i -= 1;
            if (i == 0) {
                ButtonWAVBack.Enabled = false;
            } else {
                ButtonWAVBack.Enabled = true;
            }
        }

        /// <summary>
        /// For each selected item, recovers the file path from the item and passes it to
        /// ShowFileProperties. Any exception is reported in the status bar and a warning box. It
        /// then stops preview and refreshes the controls in the same way as the Clear handler.
        /// </summary>
        private void CntxtMenuWAVListProp_Click(object sender, EventArgs e) {
            WavList.Focus();
            foreach (ListViewItem lvItem in WavList.SelectedItems) {
                // ListViewItem.ToString returns "ListViewItem: {text}", and the four replacements
                // peel that wrapper off. "ListViewItem: {C:\snd\a.wav}" first loses its braces,
                // then "ListView", then "Item: ", which leaves "C:\snd\a.wav". Every handler below
                // that reads a path from WavList repeats this extraction.
                Variables.WAVFile = lvItem.ToString();
                Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");
                try {
                    ShowFileProperties(Variables.WAVFile);
                    StatusMessage.Text = "Displaying Properties for " + Variables.WAVFile;
                } catch (Exception ex) {
                    StatusMessage.Text = "Error: " + ex.Message;
                    string message = "Error: " + ex.Message;
                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            int i = 0;
            int msPosition = 0;

            retVal = mciSendString("set WAV time format ms", null, 0, IntPtr.Zero);
            retVal = mciSendString("play WAV from " + msPosition, null, 0, IntPtr.Zero);
            retVal = mciSendString("stop MyWAV", null, 0, IntPtr.Zero);
            PPState = "Stopped";
            // Reset here because the properties loop left it set to the last selected path.
            Variables.WAVFile = "";
            if (WavList.Items.Count <= 0) {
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
            } else {
                ButtonWavListClear.Enabled = true;
                CntxtMenuWAVListClear.Enabled = true;
                ButtonAppendWav.Enabled = true;
            }
            if (WavList.SelectedItems.Count == 0) {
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
                return;
            } else {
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
            }

            // Next is disabled on the last index and Back on index 0, following the same rule as
            // the Clear handler.
            i = (WavList.FocusedItem ?? WavList.SelectedItems[0]).Index;
            int j = 0;
            j = WavList.Items.Count - 1;
            i += 1;
            if (i > j) {
                ButtonWAVNext.Enabled = false;
            } else {
                ButtonWAVNext.Enabled = true;
            }
            i -= 1;
            if (i == 0) {
                ButtonWAVBack.Enabled = false;
            } else {
                ButtonWAVBack.Enabled = true;
            }
        }
        #endregion
        #region Preview
        /// <summary>
        /// Preview state shared by the transport handlers, one of "Stopped", "Play" or "Pause".
        /// Only ButtonWAVPause_Click branches on it: it resumes when the state is "Pause" and
        /// pauses otherwise.
        /// </summary>
        string PPState;

        /// <summary>
        /// Stops preview, moves the selection to the previous item and refreshes the controls.
        /// Unlike Next, it does not start playback of the newly selected item.
        /// </summary>
        private void ButtonWAVBack_Click(object sender, EventArgs e) {
            WavList.Focus();
            int msPosition = 0;
            retVal = mciSendString("set WAV time format ms", null, 0, IntPtr.Zero);
            retVal = mciSendString("play WAV from " + msPosition, null, 0, IntPtr.Zero);
            retVal = mciSendString("stop MyWAV", null, 0, IntPtr.Zero);

            PPState = "Stopped";
            StatusMessage.Text = "";
            Variables.WAVFile = "";
            int i = 0;
            // Reads the first selected index, so this handler relies on at least one item being
            // selected when Back is pressed.
            i = WavList.SelectedIndices[0];

            // Every item is deselected first, so only the target item ends up selected even after
            // a multi-selection.
            foreach (ListViewItem item in WavList.Items) {
                if (item.Selected) {
                    item.Selected = false;
                }
            }
            // From index 1, i becomes 0, item 0 is selected and Back is disabled because it is now
            // the first item. From index 0, i becomes -1 and nothing is selected, so the
            // no-selection branch below disables the transport buttons.
            i -= 1;
            if ((i >= 0)) {
                WavList.Items[i].Selected = true;
            } else {
                ButtonWAVBack.Enabled = false;
            }
            if (i == 0) {
                ButtonWAVBack.Enabled = false;
            } else {
                ButtonWAVBack.Enabled = true;
            }

            if (WavList.Items.Count <= 0) {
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
            } else {
                ButtonWavListClear.Enabled = true;
                CntxtMenuWAVListClear.Enabled = true;
            }
            // The selection count is checked after the move. A -1 target leaves nothing selected,
            // which routes here.
            if (WavList.SelectedItems.Count <= 0) {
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
            } else {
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
            }
        }

        /// <summary>
        /// Halts the preview and disables Pause and Stop. Play stays enabled; because Play closes
        /// and reopens the file, it restarts from the beginning.
        /// </summary>
        private void ButtonWAVStop_Click(object sender, EventArgs e) {
            WavList.Focus();
            int msPosition = 0;
            retVal = mciSendString("set WAV time format ms", null, 0, IntPtr.Zero);
            retVal = mciSendString("play WAV from " + msPosition, null, 0, IntPtr.Zero);
            retVal = mciSendString("stop MyWAV", null, 0, IntPtr.Zero);
            PPState = "Stopped";
            Variables.WAVFile = "";
            ButtonWAVPause.Enabled = false;
            ButtonWAVStop.Enabled = false;
            StatusMessage.Text = "Stopped";
        }

        private void ButtonWAVPause_Click(object sender, EventArgs e) {
            WavList.Focus();
            foreach (ListViewItem lvItem in WavList.SelectedItems) {
                Variables.WAVFile = lvItem.ToString();
                Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");
                // The path only feeds the status text. Pause and resume act on whatever file MyWAV
                // currently holds.
                mediaFile = "\"" + Variables.WAVFile + "\"";
                // PPState toggles between pause and resume. Either way the loop breaks, so only
                // the first selected item is affected.
                if (PPState == "Pause") {
                    retVal = mciSendString("resume MyWAV", null, 0, IntPtr.Zero);
                    PPState = "Play";
                    StatusMessage.Text = "Previewing " + Variables.WAVFile;
                    break;
                } else {
                    retVal = mciSendString("pause MyWAV", null, 0, IntPtr.Zero);
                    PPState = "Pause";
                    StatusMessage.Text = "Paused " + Variables.WAVFile;
                    break;
                }
            }
        }

        /// <summary>
        /// For each selected item, closes MyWAV, reopens it with that item's file, applies the
        /// volume and plays. MCI play returns without waiting, so with several items selected each
        /// pass closes the previous file, and the last selected item is the one left playing.
        /// </summary>
        private void ButtonWAVPlay_Click(object sender, EventArgs e) {
            WavList.Focus();
            ButtonWAVStop.Enabled = true;
            ButtonWAVPause.Enabled = true;

            foreach (ListViewItem lvItem in WavList.SelectedItems) {
                ButtonWAVPlay.Enabled = true;
                ButtonWAVStop.Enabled = true;
                ButtonWAVPause.Enabled = true;
                Variables.WAVFile = lvItem.ToString();
                Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");
                mediaFile = "\"" + Variables.WAVFile + "\"";
                // Closing first frees the alias, because MCI will not open a second device under
                // an alias already in use.
                retVal = mciSendString("close MyWAV", null, 0, IntPtr.Zero);
                // The quotes added to mediaFile keep a path with spaces together as one MCI
                // argument.
                retVal = mciSendString("open " + mediaFile + " type mpegvideo alias MyWAV ", null, 0, IntPtr.Zero);
                // WAVVolume ranges from 0 to 1000 and is passed through unscaled, so 500 sends
                // "volume to 500".
                retVal = mciSendString("setaudio MyWAV volume to " + WAVVolume.Value, null, 0, IntPtr.Zero);
                try {
                    retVal = mciSendString("play MyWAV", null, 0, IntPtr.Zero);
                    PPState = "Play";
                    StatusMessage.Text = "Previewing " + Variables.WAVFile;
                    // The mute state is reapplied after play, so a freshly opened file honours an
                    // earlier Mute press.
                    if (!muted) {
                        retVal = mciSendString("setaudio MyWAV on", null, 0, IntPtr.Zero);
                    } else {
                        retVal = mciSendString("setaudio MyWAV off", null, 0, IntPtr.Zero);
                    }
                } catch (Exception ex) {
                    StatusMessage.Text = "Error: " + ex.Message;
                    string message = "Error: " + ex.Message;
                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Stops preview, moves the selection one item forward, refreshes the controls and then
        /// plays the newly selected item. Moving and playing happen in a single press.
        /// </summary>
        private void ButtonWAVNext_Click(object sender, EventArgs e) {
            WavList.Focus();
            int msPosition = 0;
            retVal = mciSendString("set MyWAV time format ms", null, 0, IntPtr.Zero);
            retVal = mciSendString("play MyWAV" + " from " + msPosition, null, 0, IntPtr.Zero);
            retVal = mciSendString("stop MyWAV", null, 0, IntPtr.Zero);
            PPState = "Stopped";
            StatusMessage.Text = "";
            Variables.WAVFile = "";
            int j = WavList.Items.Count - 1;
            int i = 0;
            // Like Back, this reads the first selected index and relies on a selection existing.
            i = WavList.SelectedIndices[0];

            foreach (ListViewItem item in WavList.Items) {
                if (item.Selected) {
                    item.Selected = false;
                }
            }
            // Step forward one item, bounded by the last index j. On the last item that item is
            // selected again and Next is disabled.
            i += 1;
            if (i <= j) {
                WavList.Items[i].Selected = true;
            } else {
                WavList.Items[j].Selected = true;
                ButtonWAVNext.Enabled = false;
            }

            // The index is re-read after the move, so Next reflects the item actually selected.
            // With four items, j is 3: from index 2, item 3 is selected, i equals j, and Next
            // stays disabled.
            i = WavList.SelectedIndices[0];
            if (i == j) {
                ButtonWAVNext.Enabled = false;
            } else {
                ButtonWAVNext.Enabled = true;
            }

            if (WavList.Items.Count <= 0) {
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
                ButtonWAVMute.Enabled = false;
                ButtonAppendWav.Enabled = false;
            } else {
                ButtonWavListClear.Enabled = true;
                CntxtMenuWAVListClear.Enabled = true;
                if (WavList.SelectedItems.Count <= 0) {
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
                    ButtonWAVMute.Enabled = false;
                    ButtonAppendWav.Enabled = true;
                } else {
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
                }
            }

            // Plays the item just selected, using the same close, open, volume and play sequence
            // as the Play button.
            foreach (ListViewItem lvItem in WavList.SelectedItems) {
                Variables.WAVFile = lvItem.ToString();
                Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");
                mediaFile = "\"" + Variables.WAVFile + "\"";
                retVal = mciSendString("close MyWAV", null, 0, IntPtr.Zero);
                retVal = mciSendString("open " + mediaFile + " type mpegvideo alias MyWAV ", null, 0, IntPtr.Zero);
                // The unquoted path is kept in mediaFile for the status text.
                mediaFile = Variables.WAVFile;
                retVal = mciSendString("setaudio MyWAV volume to " + WAVVolume.Value, null, 0, IntPtr.Zero);
                try {
                    retVal = mciSendString("play MyWAV", null, 0, IntPtr.Zero);
                    PPState = "Play";
                    ButtonWAVStop.Enabled = true;
                    StatusMessage.Text = "Previewing " + mediaFile;
                } catch (Exception ex) {
                    StatusMessage.Text = "Error: " + ex.Message;
                    string message = "Error: " + ex.Message;
                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Applies the new level to the live preview. It also mirrors the level into the MIDI tab's
        /// bar and label and into Variables.Volume, so both tabs show one volume. Both bars range
        /// from 0 to 1000, so the value always fits MIDIVolume.
        /// </summary>
        private void WAVVolume_Scroll(object sender, ScrollEventArgs e) {
            retVal = mciSendString("setaudio MyWAV volume to " + Convert.ToString(WAVVolume.Value), null, 0, IntPtr.Zero);
            LabelWAVVolume.Text = "Volume: " + Convert.ToString(WAVVolume.Value);
            LabelMIDIVolume.Text = "Volume: " + Convert.ToString(WAVVolume.Value);
            MIDIVolume.Value = WAVVolume.Value;
            Variables.Volume = WAVVolume.Value;
        }

        /// <summary>
        /// Toggles muted, switches MyWAV audio off or on and swaps the button image. Unmuting sets
        /// PPState to "Play", so the next Pause press pauses. Play reads muted whenever it opens a
        /// new file.
        /// </summary>
        private void ButtonWAVMute_Click(object sender, EventArgs e) {
            if (!muted) {
                retVal = mciSendString("setaudio MyWAV off", null, 0, IntPtr.Zero);
                ButtonWAVMute.BackgroundImage = Properties.Resources.MuteOn;
                muted = true;
            } else {
                retVal = mciSendString("setaudio MyWAV on", null, 0, IntPtr.Zero);
                ButtonWAVMute.BackgroundImage = Properties.Resources.MuteOff;
                PPState = "Play";
                muted = false;
            }
        }
        #endregion
        #region CheckedChanged

        /// <summary>
        /// Opens FormAddWav as a modeless window, so this form stays usable while it is open.
        /// </summary>
        private void ButtonAppendSingleSND_Click(object sender, EventArgs e) {
            FormAddWav form = new FormAddWav();
            form.Show();
        }

        /// <summary>
        /// Left empty. ButtonAppendWav_Click reads this checkbox's Checked value directly when it
        /// names output SOUND files.
        /// </summary>
        private void CheckBoxAddWAVName_CheckedChanged(object sender, EventArgs e) {

        }
        /// <summary>
        /// Left empty. ButtonAppendWav_Click reads Checked directly to decide whether to remove the
        /// converted folder after each file.
        /// </summary>
        private void CheckBoxDelTempFiles_CheckedChanged(object sender, EventArgs e) {

        }
        #endregion
        #region Button Clicks

        private void ButtonAddWAVHelp_Click(object sender, EventArgs e) {
            // The help file is given as a relative path, while the tools below are located from
            // the application base directory.
            Help.ShowHelp(this, "Docs\\SCI Sound Utilities.chm", "AddWav.htm");
        }

        /// <summary>
        /// Processes every listed WAV, not only the selected ones, and writes each SOUND file
        /// beside its source. A tool that fails for one file is reported and the loop moves on. Any
        /// other exception ends the whole run through the outer catch.
        /// </summary>
        private void ButtonAppendWav_Click(object sender, EventArgs e) {
            if (WavList.Items.Count == 0) {
                StatusMessage.Text = "No WAV files selected";
                MessageBox.Show("No WAV files selected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string OutSND = null;
            int SNDcount = 0;
            int convertedwavs = 0;
            string WavName = null;
            if (WavList.Items.Count == 1) {
                StatusMessage.Text = "Appending WAV file";
            }
            if (WavList.Items.Count > 1) {
                StatusMessage.Text = "Appending WAV files";
            }
            try {
                #region Warning MessageBox
                // A stored value of 1 shows the warning dialog modally before any file is touched.
                // A missing value reads as 0 and skips the dialog.
                int MsgWarning = (int)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "AddWavWarning", 0);
                if (MsgWarning == 1) {
                    FormMsgboxAddWav msgboxform = new FormMsgboxAddWav();
                    msgboxform.ShowDialog();
                }
                #endregion
                foreach (ListViewItem lvItem in WavList.Items) {
                    Variables.WAVFile = lvItem.ToString();
                    Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                    Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                    Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                    Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");
                    // For "C:\snd\beep.wav", WAVFileName is "beep.wav", WavName is the folder
                    // "C:\snd\" with its trailing backslash, and the base name is "beep". The
                    // output is "C:\snd\beep_SOUND.000" when the name box is checked, otherwise
                    // "C:\snd\SOUND.000".
                    string WAVFileName = System.IO.Path.GetFileName(Variables.WAVFile);
                    WavName = Variables.WAVFile;
                    WavName = WavName.Replace(WAVFileName, "");
                    // Only these three casings of the extension are removed.
                    string WAVFileBaseName = WAVFileName.Replace(".WAV", "");
                    WAVFileBaseName = WAVFileBaseName.Replace(".Wav", "");
                    WAVFileBaseName = WAVFileBaseName.Replace(".wav", "");
                    if (CheckBoxAddWAVName.Checked) {
                        WAVFileName = WavName + WAVFileBaseName + "_SOUND.000";
                    } else {
                        WAVFileName = WavName + "SOUND.000";
                    }

                    // In the example, OutWav becomes "C:\snd\converted\beep.wav", the working copy
                    // that sox writes over.
                    OutWav = Variables.WAVFile;
                    OutWav = OutWav.Replace(WavName, "");
                    OutWav = WavName + "converted\\" + OutWav;
                    if (!System.IO.Directory.Exists(WavName + "converted")) {
                        System.IO.Directory.CreateDirectory(WavName + "converted");
                    }

                    // An older working copy is removed so that Copy, which does not overwrite, can
                    // succeed. The copy gives FileLen a file to measure before sox runs.
                    if (System.IO.File.Exists(OutWav)) {
                        System.IO.File.Delete(OutWav);
                    }
                    if (System.IO.File.Exists(Variables.WAVFile)) {
                        System.IO.File.Copy(Variables.WAVFile, OutWav);
                    }
                    // The 65536-byte limit picks the path. At or under it, a single pass converts
                    // to 8-bit mono. Above it, the rate-lowering loop runs. A size of exactly
                    // 65536 takes the single pass.
                    long WAVsize = Microsoft.VisualBasic.FileSystem.FileLen(OutWav);
                    int rate = 44100;
                    int rateStep = 0;
                    if (WAVsize <= 65536) {
                        // There is no -r here, so sox keeps the source sample rate while changing
                        // the bit depth and channel count.
                        string args = "\"" + Variables.WAVFile + "\"" + " -b 8 -c 1 " + "\"" + OutWav + "\"";
                        Process Sox = new Process();
                        try {
                            // sox is found from the application folder. A
                            // Win32Exception from Start, for example when the tool is missing, is
                            // reported and the size check continues.
                            Sox.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"\Tools\sox.exe";
                            Sox.StartInfo.Arguments = args;
                            Sox.StartInfo.UseShellExecute = false;
                            Sox.StartInfo.RedirectStandardError = true;
                            Sox.StartInfo.CreateNoWindow = true;
                            Sox.Start();
                            Sox.WaitForExit();
                        } catch (System.ComponentModel.Win32Exception ex) {
                            StatusMessage.Text = "Error: " + ex.Message;
                            string message = "Error: " + ex.Message;
                            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        WAVsize = Microsoft.VisualBasic.FileSystem.FileLen(OutWav);
                    } else if (WAVsize >= 65536) {
                        // Each pass lowers the rate by a sixth, using integer division, and
                        // re-encodes from the source WAV rather than from the previous output.
                        // Worked rates: 44100 - 7350 = 36750, then 36750 - 6125 = 30625, then
                        // 30625 - 5104 = 25521. The loop stops once the output measures 65536
                        // bytes or less, once the rate can drop no further, or once sox fails to
                        // start, which is reported once.
                        while (WAVsize > 65536 && rate / 6 > 0) {
                            rateStep = rate / 6;
                            rate = rate - rateStep;
                            Sox2Args = "\"" + Variables.WAVFile + "\"" + " -b 8 -c 1 -r " + rate + Variables.norm + " " + "\"" + OutWav + "\"";
                            Process Sox2 = new Process();
                            try {
                                Sox2.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"\Tools\sox.exe";
                                Sox2.StartInfo.Arguments = Sox2Args;
                                Sox2.StartInfo.UseShellExecute = false;
                                Sox2.StartInfo.RedirectStandardError = true;
                                Sox2.StartInfo.CreateNoWindow = true;
                                Sox2.Start();
                                Sox2.WaitForExit();
                            } catch (System.ComponentModel.Win32Exception ex) {
                                StatusMessage.Text = "Error: " + ex.Message;
                                string message = "Error: " + ex.Message;
                                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                break;
                            }
                            // The size is re-read after every pass because it decides whether
                            // another, lower rate is tried.
                            WAVsize = Microsoft.VisualBasic.FileSystem.FileLen(OutWav);
                        }
                    }
                    string snext = null;
                    // nextNumber only rises, so with SOUND.000 and SOUND.001 present the search
                    // settles on SOUND.002. Existing SOUND files are never overwritten.
                    int nextNumber = 1;
                    // The search starts from the .000 name and tries suffixes until one is free:
                    // SOUND.001, then SOUND.002.
                    if (System.IO.File.Exists(WAVFileName)) {
                        while (System.IO.File.Exists(WAVFileName)) {
                            snext = nextNumber.ToString("000");
                            if (CheckBoxAddWAVName.Checked) {
                                WAVFileName = WavName + WAVFileBaseName + "_SOUND." + snext;
                                nextNumber = nextNumber + 1;
                            } else {
                                WAVFileName = WavName + "SOUND." + snext;
                                nextNumber = nextNumber + 1;
                            }
                        }
                    }
                    // The embedded EMPTYSND resource is written as the starting SOUND file.
                    // AddWav.exe then gets the SOUND file and the converted WAV, both quoted, in
                    // that order.
                    System.IO.File.WriteAllBytes(WAVFileName, Properties.Resources.EMPTYSND);
                    AddWavAppend = "\"" + WAVFileName + "\"" + " " + "\"" + OutWav + "\"";
                    OutSND = "\"" + OutWav + "\"";
                    Process AddWav = new Process();
                    try {
                        AddWav.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"\Tools\AddWav.exe";
                        AddWav.StartInfo.Arguments = AddWavAppend;
                        AddWav.StartInfo.UseShellExecute = false;
                        AddWav.StartInfo.RedirectStandardOutput = true;
                        AddWav.StartInfo.RedirectStandardError = true;
                        AddWav.StartInfo.CreateNoWindow = true;
                        AddWav.Start();
                        // stdout is drained asynchronously while stderr is read to its end, so
                        // neither redirected pipe can fill up and stall the tool before
                        // WaitForExit.
                        AddWav.BeginOutputReadLine();
                        string errorOutput = AddWav.StandardError.ReadToEnd();
                        AddWav.WaitForExit();
                        // Text on stderr is shown, but it does not stop the run; the counters
                        // below still advance for this file.
                        if (!String.IsNullOrEmpty(errorOutput)) {
                            MessageBox.Show(errorOutput, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        // Both counters rise together, and only after AddWav.exe has started. A
                        // failure to start skips them.
                        SNDcount = SNDcount + 1;
                        convertedwavs = convertedwavs + 1;
                    } catch (System.ComponentModel.Win32Exception ex) {
                        StatusMessage.Text = "Error: " + ex.Message;
                        string message = "Error: " + ex.Message;
                        MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    // With the box checked, the whole converted folder is deleted with its
                    // contents after each file. The next file from the same folder creates it
                    // again.
                    if (CheckBoxDelTempFiles.Checked) {
                        if (System.IO.File.Exists(OutSND)) {
                            System.IO.File.Delete(OutSND);
                        }
                        if (System.IO.Directory.Exists(WavName + "converted")) {
                            System.IO.Directory.Delete(WavName + "converted", true);
                        }
                    }
                }
                // The count messages below run after the catch as well. When at least one WAV was
                // appended, they replace any error text.
                StatusMessage.Text = "Finished appending files";
            } catch (System.Exception ex) {
                StatusMessage.Text = "Error: " + ex.Message;
                string message = "Error: " + ex.Message;
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // For a single conversion the status names the converted WAV, for example "beep.wav".
            // For several it gives the count.
            if (convertedwavs == 1) {
                OutWav = System.IO.Path.GetFileName(OutWav);
                StatusMessage.Text = "SOUND file appended with " + OutWav;
            }
            if (convertedwavs > 1) {
                StatusMessage.Text = SNDcount + " SOUND files appended";
            }
        }
        #endregion
        #region TabPage Click

        /// <summary>
        /// Clicking the Extract WAV page clears the status text.
        /// </summary>
        private void TabExtractWAV_Click(object sender, EventArgs e) {
            StatusMessage.Text = "";
        }
        #endregion
    }
}
