/*
 * Keeps the enabled state of menus, toolbar buttons and context-menu items in step with two text
 * boxes on the main form. TextBoxSOUND holds a SOUND file path, chosen by dialog, by drag and drop
 * or by typing, and TextBoxSndPrf is an editable text area. Most handlers end with the same rules:
 * Select All, Clear and the profile button need text, Cut, Copy and Delete also need a selection,
 * Paste follows the clipboard, and Undo is switched on but never off. Setting TextBoxSOUND.Text
 * from code raises its TextChanged handler, so those states and the status line are computed
 * twice, and the caller's values are written last. The toolbar Clear button is written by handlers
 * of both boxes, so whichever event runs last decides it.
 */
namespace SCI_Sound_Utilities
{
    public partial class FormMain: System.Windows.Forms.Form
    {
        #region SOUND input control

        /// <summary>
        /// Lets the user pick a SOUND file with the open dialog and puts its full path into the
        /// path box. It then recomputes the input box's context items and the profile button, and
        /// reports the choice on the status line.
        /// </summary>
        private void ButtonOpenSOUNDFile_Click(object sender, System.EventArgs e)
        {
            // The dialog starts in the project folder, so with no project open the handler warns
            // and returns. It leaves the box and every item state as they were.
            if (string.IsNullOrEmpty(Variables.ProjectFolderPath))
            {
                string Message = "No Project has been opened, yet. Please open " + System.Environment.NewLine + "an existing project or create a new one.";
                System.Windows.Forms.MessageBox.Show(Message, "No Opened Project", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // Title, filter and start folder are set on every click. Each opening therefore starts
            // from the current project folder rather than wherever the dialog was left.
            OpenFileDlgSound.InitialDirectory = Variables.ProjectFolderPath;
            OpenFileDlgSound.Title = "Open SOUND File";
            // The first filter shows only names of the form SOUND.<anything>, such as SOUND.001,
            // and the second shows every file.
            OpenFileDlgSound.Filter = "SOUND Files|SOUND.*|All Files|*.*";

            // Open the SOUND file argument.
            if (OpenFileDlgSound.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;
            // Assigning Text raises TextChanged when the path differs from the current text.
            // TextBoxSOUND_TextChanged therefore runs here first, and the code below sets the same
            // items again and overwrites its status line.
            TextBoxSOUND.Text = OpenFileDlgSound.FileName;

            // A file name equal to the filter pattern itself stops here with the profile button
            // off, after the box has already taken the name.
            if (OpenFileDlgSound.FileName == "SOUND.*")
            {
                ButtonSndPrf.Enabled = false;
                return;
            }

            // After a dialog choice the box normally holds text, so this mainly decides Cut, Copy
            // and Delete from whether any part of the path is selected.
            if (string.IsNullOrEmpty(TextBoxSOUND.Text))
            {
                CntxtMenuSndPrfInCut.Enabled = false;
                CntxtMenuSndPrfInCopy.Enabled = false;
                CntxtMenuSndPrfInDel.Enabled = false;
                CntxtMenuSndPrfInSelectAll.Enabled = false;
                CntxtMenuSndPrfInClear.Enabled = false;
                ButtonSndPrf.Enabled = false;
            }
            else
            {
                CntxtMenuSndPrfInSelectAll.Enabled = true;
                CntxtMenuSndPrfInClear.Enabled = true;
                ButtonSndPrf.Enabled = true;
                if (TextBoxSOUND.SelectionLength > 0)
                {
                    CntxtMenuSndPrfInCut.Enabled = true;
                    CntxtMenuSndPrfInCopy.Enabled = true;
                    CntxtMenuSndPrfInDel.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInCut.Enabled = false;
                    CntxtMenuSndPrfInCopy.Enabled = false;
                    CntxtMenuSndPrfInDel.Enabled = false;
                }
            }

            // Paste is offered only when the clipboard text is the path of an existing file, for
            // example a copied full path to SOUND.001. Any other text, or no text at all, leaves
            // it off.
            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                if (System.IO.File.Exists(System.Windows.Forms.Clipboard.GetText()))
                {
                    CntxtMenuSndPrfInPaste.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInPaste.Enabled = false;
                }
            }
            else
            {
                CntxtMenuSndPrfInPaste.Enabled = false;
            }

            // Undo is switched on when the box can undo but is never switched off here, so it can
            // stay on from an earlier state.
            if (TextBoxSOUND.CanUndo)
            {
                CntxtMenuSndPrfInUndo.Enabled = true;
            }

            // Redo is switched on unconditionally; within these handlers only the Redo item's own
            // click turns it off.
            CntxtMenuSndPrfInRedo.Enabled = true;

            // The status line uses the dialog's full file name, replacing the text that
            // TextChanged wrote a moment earlier.
            StatusMessage.Text = OpenFileDlgSound.FileName + " selected";
        }

        // Drag & Drop SOUND file
        private void TextBoxSOUND_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Decides only the drag cursor shown while files hover over the path box; no path is
            // stored and no item state changes here.
            string ExtractedFile = "";
            // GetData yields null when the drag carries no file list. The loop below runs only
            // after GetDataPresent confirms a file drop, so that null is never iterated.
            string[] ReceivedFiles = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                // Each file overwrites e.Effect, so with several files the last one decides.
                // Dragging SOUND.001 and then notes.txt gives None, and the reverse order gives
                // Copy.
                foreach (string ReceivedFile in ReceivedFiles)
                {
                    System.IO.File.GetAttributes(ReceivedFile);
                    ExtractedFile = System.IO.Path.GetFileName(ReceivedFile);
                    // The last three characters of the file name are taken as the number part, so
                    // "SOUND.001" gives "001" and leaves "SOUND." after the replace. A name
                    // shorter than three characters is taken whole, and leaves nothing.
                    string ExtractedChain = ExtractedFile.Substring(System.Math.Max(ExtractedFile.Length - 3, 0));
                    string CheckedChain = ExtractedFile.Replace(ExtractedChain, "");
                    // The test is case-sensitive and accepts three spellings only, with any
                    // three-character suffix, so sound.002 and SOUND.abc pass while SoUnD.002 does
                    // not. Replace removes every occurrence of the suffix, not just the tail, so
                    // SOUND.UND becomes SO. and is rejected.
                    if (CheckedChain == "SOUND." | CheckedChain == "Sound." | CheckedChain == "sound.")
                    {
                        // Copy is the effect the drop handler relies on to be called at all; None
                        // makes the box refuse the drop.
                        e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                    }
                    else
                    {
                        e.Effect = System.Windows.Forms.DragDropEffects.None;
                    }
                }
            }
            else
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;
            }
        }

        /// <summary>
        /// Puts a dropped SOUND file's full path into the box and into Variables.SOUNDFile, then
        /// recomputes the input items and status line as the other handlers do.
        /// </summary>
        private void TextBoxSOUND_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            string ExtractedFile = "";
            string[] ReceivedFiles = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                // The same name test as DragEnter is repeated per file, since the effect shown
                // while dragging does not filter which files arrive here.
                foreach (string ReceivedFile in ReceivedFiles)
                {
                    System.IO.File.GetAttributes(ReceivedFile);
                    ExtractedFile = System.IO.Path.GetFileName(ReceivedFile);
                    string ExtractedChain = ExtractedFile.Substring(System.Math.Max(ExtractedFile.Length - 3, 0));
                    string CheckedChain = ExtractedFile.Replace(ExtractedChain, "");
                    // Unlike DragEnter, the file must also exist on disk. When several files
                    // qualify, the last one ends up in both the box and the variable.
                    if ((CheckedChain == "SOUND." | CheckedChain == "Sound." | CheckedChain == "sound.") && System.IO.File.Exists(ReceivedFile))
                    {
                        // Setting Text raises TextChanged if the path changes, so that handler's
                        // item and status updates run before the variable below is assigned.
                        TextBoxSOUND.Text = ReceivedFile;
                        // Among these handlers only a drop writes Variables.SOUNDFile; choosing by
                        // dialog or typing changes the box alone.
                        Variables.SOUNDFile = ReceivedFile;
                    }
                }
            }

            // If no dropped file qualified, the box keeps its earlier contents, and the states
            // below reflect whatever it now holds.
            if (string.IsNullOrEmpty(TextBoxSOUND.Text))
            {
                CntxtMenuSndPrfInCut.Enabled = false;
                CntxtMenuSndPrfInCopy.Enabled = false;
                CntxtMenuSndPrfInDel.Enabled = false;
                CntxtMenuSndPrfInSelectAll.Enabled = false;
                CntxtMenuSndPrfInClear.Enabled = false;
                ButtonSndPrf.Enabled = false;
            }
            else
            {
                CntxtMenuSndPrfInSelectAll.Enabled = true;
                CntxtMenuSndPrfInClear.Enabled = true;
                ButtonSndPrf.Enabled = true;
                if (TextBoxSOUND.SelectionLength > 0)
                {
                    CntxtMenuSndPrfInCut.Enabled = true;
                    CntxtMenuSndPrfInCopy.Enabled = true;
                    CntxtMenuSndPrfInDel.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInCut.Enabled = false;
                    CntxtMenuSndPrfInCopy.Enabled = false;
                    CntxtMenuSndPrfInDel.Enabled = false;
                }
            }

            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                if (System.IO.File.Exists(System.Windows.Forms.Clipboard.GetText()))
                {
                    CntxtMenuSndPrfInPaste.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInPaste.Enabled = false;
                }
            }
            else
            {
                CntxtMenuSndPrfInPaste.Enabled = false;
            }

            if (TextBoxSOUND.CanUndo)
            {
                CntxtMenuSndPrfInUndo.Enabled = true;
            }

            CntxtMenuSndPrfInRedo.Enabled = true;

            // The status line reads the variable, not the box, so a drop with no qualifying file
            // repeats whatever Variables.SOUNDFile held before.
            StatusMessage.Text = Variables.SOUNDFile + " selected";
        }

        /// <summary>
        /// Recomputes the path box's items on every mouse press. A right-click menu opened from
        /// this press then matches the current text, selection and clipboard.
        /// </summary>
        private void TextBoxSOUND_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(TextBoxSOUND.Text))
            {
                CntxtMenuSndPrfInCut.Enabled = false;
                CntxtMenuSndPrfInCopy.Enabled = false;
                CntxtMenuSndPrfInDel.Enabled = false;
                CntxtMenuSndPrfInSelectAll.Enabled = false;
                CntxtMenuSndPrfInClear.Enabled = false;
                ButtonSndPrf.Enabled = false;
            }
            else
            {
                CntxtMenuSndPrfInSelectAll.Enabled = true;
                CntxtMenuSndPrfInClear.Enabled = true;
                ButtonSndPrf.Enabled = true;
                if (TextBoxSOUND.SelectionLength > 0)
                {
                    CntxtMenuSndPrfInCut.Enabled = true;
                    CntxtMenuSndPrfInCopy.Enabled = true;
                    CntxtMenuSndPrfInDel.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInCut.Enabled = false;
                    CntxtMenuSndPrfInCopy.Enabled = false;
                    CntxtMenuSndPrfInDel.Enabled = false;
                }
            }

            // The same existing-file test as the dialog handler, so pasting into the path box is
            // offered only for a clipboard that holds a real file path.
            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                if (System.IO.File.Exists(System.Windows.Forms.Clipboard.GetText()))
                {
                    CntxtMenuSndPrfInPaste.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInPaste.Enabled = false;
                }
            }
            else
            {
                CntxtMenuSndPrfInPaste.Enabled = false;
            }

            if (TextBoxSOUND.CanUndo)
            {
                CntxtMenuSndPrfInUndo.Enabled = true;
            }

            CntxtMenuSndPrfInRedo.Enabled = true;
        }

        /// <summary>
        /// Runs on every change to the path box, whether typed, pasted, cut, undone or assigned by
        /// the dialog and drop handlers. Items and the status line therefore follow edits made
        /// directly in the box.
        /// </summary>
        private void TextBoxSOUND_TextChanged(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(TextBoxSOUND.Text))
            {
                CntxtMenuSndPrfInCut.Enabled = false;
                CntxtMenuSndPrfInCopy.Enabled = false;
                CntxtMenuSndPrfInDel.Enabled = false;
                CntxtMenuSndPrfInSelectAll.Enabled = false;
                CntxtMenuSndPrfInClear.Enabled = false;
                ButtonSndPrf.Enabled = false;
                // With the path box empty, the toolbar Clear button follows the profile box
                // instead: on if that box has text, off if it does not.
                ToolbarSndPrfClear.Enabled = !string.IsNullOrEmpty(TextBoxSndPrf.Text);
            }
            else
            {
                // Only this handler touches the toolbar Clear button for the path box; it is set
                // on here, and with an empty box it stays on only for the profile's text.
                ToolbarSndPrfClear.Enabled = true;
                CntxtMenuSndPrfInSelectAll.Enabled = true;
                CntxtMenuSndPrfInClear.Enabled = true;
                ButtonSndPrf.Enabled = true;
                if (TextBoxSOUND.SelectionLength > 0)
                {
                    CntxtMenuSndPrfInCut.Enabled = true;
                    CntxtMenuSndPrfInCopy.Enabled = true;
                    CntxtMenuSndPrfInDel.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInCut.Enabled = false;
                    CntxtMenuSndPrfInCopy.Enabled = false;
                    CntxtMenuSndPrfInDel.Enabled = false;
                }
            }

            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                if (System.IO.File.Exists(System.Windows.Forms.Clipboard.GetText()))
                {
                    CntxtMenuSndPrfInPaste.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInPaste.Enabled = false;
                }
            }
            else
            {
                CntxtMenuSndPrfInPaste.Enabled = false;
            }

            if (TextBoxSOUND.CanUndo)
            {
                CntxtMenuSndPrfInUndo.Enabled = true;
            }

            CntxtMenuSndPrfInRedo.Enabled = true;

            // The status line names the path only while it points to an existing file. A
            // half-typed path such as C:\Gam shows an empty status line until the name is
            // complete.
            if (System.IO.File.Exists(TextBoxSOUND.Text))
            {
                StatusMessage.Text = TextBoxSOUND.Text + " selected";
            }
            else
            {
                StatusMessage.Text = "";
            }
        }

        /// <summary>
        /// Undoes the last edit in the path box, then recomputes the items from the restored text.
        /// </summary>
        private void CntxtMenuSndPrfInUndo_Click(object sender, System.EventArgs e)
        {
            // Undo changes the text, so TextChanged also fires during this call and updates the
            // status line and the Clear item.
            TextBoxSOUND.Undo();
            if (string.IsNullOrEmpty(TextBoxSOUND.Text))
            {
                CntxtMenuSndPrfInCut.Enabled = false;
                CntxtMenuSndPrfInCopy.Enabled = false;
                CntxtMenuSndPrfInDel.Enabled = false;
                CntxtMenuSndPrfInSelectAll.Enabled = false;
                ButtonSndPrf.Enabled = false;
            }
            else
            {
                CntxtMenuSndPrfInSelectAll.Enabled = true;
                ButtonSndPrf.Enabled = true;
                if (TextBoxSOUND.SelectionLength > 0)
                {
                    CntxtMenuSndPrfInCut.Enabled = true;
                    CntxtMenuSndPrfInCopy.Enabled = true;
                    CntxtMenuSndPrfInDel.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInCut.Enabled = false;
                    CntxtMenuSndPrfInCopy.Enabled = false;
                    CntxtMenuSndPrfInDel.Enabled = false;
                }
            }
            // Here Paste follows any clipboard text, without the existing-file test that the
            // dialog, drop, MouseDown and TextChanged handlers apply. A later press or edit can
            // turn it off again.
            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                CntxtMenuSndPrfInPaste.Enabled = true;
            }
            else
            {
                CntxtMenuSndPrfInPaste.Enabled = false;
            }
            if (TextBoxSOUND.CanUndo)
            {
                CntxtMenuSndPrfInUndo.Enabled = true;
            }
            // Redo is turned on after an undo, matching the rule that only a Redo click switches
            // it off.
            CntxtMenuSndPrfInRedo.Enabled = true;
        }

        /// <summary>
        /// Redo has no TextBox method, so the keyboard shortcut is sent to the box instead.
        /// </summary>
        private void CntxtMenuSndPrfInRedo_Click(object sender, System.EventArgs e)
        {
            // Focus comes first because the keys go to the control that has keyboard focus;
            // without it they could land in another control.
            TextBoxSOUND.Focus();
            // In SendKeys notation ^ is Ctrl and + is Shift, so this sends Ctrl+Shift+Z. Send
            // returns without waiting for the keys to be processed, so the checks below see the
            // text before the redo applies; TextChanged recomputes once the text actually changes.
            System.Windows.Forms.SendKeys.Send("^+z");
            // Redo is turned off after one use; the next undo, edit or press turns it back on.
            CntxtMenuSndPrfInRedo.Enabled = false;
            if (string.IsNullOrEmpty(TextBoxSOUND.Text))
            {
                CntxtMenuSndPrfInCut.Enabled = false;
                CntxtMenuSndPrfInCopy.Enabled = false;
                CntxtMenuSndPrfInDel.Enabled = false;
                CntxtMenuSndPrfInSelectAll.Enabled = false;
                ButtonSndPrf.Enabled = false;
            }
            else
            {
                CntxtMenuSndPrfInSelectAll.Enabled = true;
                ButtonSndPrf.Enabled = true;
                if (TextBoxSOUND.SelectionLength > 0)
                {
                    CntxtMenuSndPrfInCut.Enabled = true;
                    CntxtMenuSndPrfInCopy.Enabled = true;
                    CntxtMenuSndPrfInDel.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInCut.Enabled = false;
                    CntxtMenuSndPrfInCopy.Enabled = false;
                    CntxtMenuSndPrfInDel.Enabled = false;
                }
            }
            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                CntxtMenuSndPrfInPaste.Enabled = true;
            }
            else
            {
                CntxtMenuSndPrfInPaste.Enabled = false;
            }
            if (TextBoxSOUND.CanUndo)
            {
                CntxtMenuSndPrfInUndo.Enabled = true;
            }
        }

        /// <summary>
        /// Cuts the path box's selection and recomputes the items for the shortened text.
        /// </summary>
        private void CntxtMenuSndPrfInCut_Click(object sender, System.EventArgs e)
        {
            // Cut moves a non-empty selection to the clipboard, which then holds text and enables
            // Paste below. With no selection, neither the text nor the clipboard changes.
            TextBoxSOUND.Cut();
            if (string.IsNullOrEmpty(TextBoxSOUND.Text))
            {
                CntxtMenuSndPrfInCut.Enabled = false;
                CntxtMenuSndPrfInCopy.Enabled = false;
                CntxtMenuSndPrfInDel.Enabled = false;
                CntxtMenuSndPrfInSelectAll.Enabled = false;
                ButtonSndPrf.Enabled = false;
            }
            else
            {
                CntxtMenuSndPrfInSelectAll.Enabled = true;
                ButtonSndPrf.Enabled = true;
                if (TextBoxSOUND.SelectionLength > 0)
                {
                    CntxtMenuSndPrfInCut.Enabled = true;
                    CntxtMenuSndPrfInCopy.Enabled = true;
                    CntxtMenuSndPrfInDel.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInCut.Enabled = false;
                    CntxtMenuSndPrfInCopy.Enabled = false;
                    CntxtMenuSndPrfInDel.Enabled = false;
                }
            }
            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                CntxtMenuSndPrfInPaste.Enabled = true;
            }
            else
            {
                CntxtMenuSndPrfInPaste.Enabled = false;
            }
            if (TextBoxSOUND.CanUndo)
            {
                CntxtMenuSndPrfInUndo.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the selection without changing the text, so only Paste needs recomputing.
        /// </summary>
        private void CntxtMenuSndPrfInCopy_Click(object sender, System.EventArgs e)
        {
            // With the existing-file test below, Paste comes on only when the copied selection is
            // itself a complete path to an existing file, for example the whole box when it holds
            // one.
            TextBoxSOUND.Copy();
            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                if (System.IO.File.Exists(System.Windows.Forms.Clipboard.GetText()))
                {
                    CntxtMenuSndPrfInPaste.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInPaste.Enabled = false;
                }
            }
            else
            {
                CntxtMenuSndPrfInPaste.Enabled = false;
            }
        }

        /// <summary>
        /// Pastes clipboard text over any selection in the path box and recomputes the items.
        /// </summary>
        private void CntxtMenuSndPrfInPaste_Click(object sender, System.EventArgs e)
        {
            // The ContainsText guard leaves the box untouched when the clipboard has no text, such
            // as an image. When text is pasted, TextChanged fires and updates the status line.
            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                TextBoxSOUND.Paste();
            }
            if (string.IsNullOrEmpty(TextBoxSOUND.Text))
            {
                CntxtMenuSndPrfInCut.Enabled = false;
                CntxtMenuSndPrfInCopy.Enabled = false;
                CntxtMenuSndPrfInDel.Enabled = false;
                CntxtMenuSndPrfInSelectAll.Enabled = false;
                ButtonSndPrf.Enabled = false;
            }
            else
            {
                CntxtMenuSndPrfInSelectAll.Enabled = true;
                ButtonSndPrf.Enabled = true;
                if (TextBoxSOUND.SelectionLength > 0)
                {
                    CntxtMenuSndPrfInCut.Enabled = true;
                    CntxtMenuSndPrfInCopy.Enabled = true;
                    CntxtMenuSndPrfInDel.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInCut.Enabled = false;
                    CntxtMenuSndPrfInCopy.Enabled = false;
                    CntxtMenuSndPrfInDel.Enabled = false;
                }
            }
            // Paste stays on after use, since the clipboard still holds the same text.
            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                CntxtMenuSndPrfInPaste.Enabled = true;
            }
            else
            {
                CntxtMenuSndPrfInPaste.Enabled = false;
            }
            if (TextBoxSOUND.CanUndo)
            {
                CntxtMenuSndPrfInUndo.Enabled = true;
            }
        }

        /// <summary>
        /// Removing the selection through SelectedText rather than a key stroke fires TextChanged;
        /// with no selection nothing is removed.
        /// </summary>
        private void CntxtMenuSndPrfInDel_Click(object sender, System.EventArgs e)
        {
            if (TextBoxSOUND.SelectionLength > 0)
            {
                // Replacing the selection keeps the box's undo and leaves the caret where the
                // selection began.
                TextBoxSOUND.SelectedText = "";
            }
            // After the removal the selection is empty, so whenever text remains the check below
            // turns Cut, Copy and Delete off.
            if (string.IsNullOrEmpty(TextBoxSOUND.Text))
            {
                CntxtMenuSndPrfInCut.Enabled = false;
                CntxtMenuSndPrfInCopy.Enabled = false;
                CntxtMenuSndPrfInDel.Enabled = false;
                CntxtMenuSndPrfInSelectAll.Enabled = false;
                ButtonSndPrf.Enabled = false;
            }
            else
            {
                CntxtMenuSndPrfInSelectAll.Enabled = true;
                ButtonSndPrf.Enabled = true;
                if (TextBoxSOUND.SelectionLength > 0)
                {
                    CntxtMenuSndPrfInCut.Enabled = true;
                    CntxtMenuSndPrfInCopy.Enabled = true;
                    CntxtMenuSndPrfInDel.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInCut.Enabled = false;
                    CntxtMenuSndPrfInCopy.Enabled = false;
                    CntxtMenuSndPrfInDel.Enabled = false;
                }
            }
            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                CntxtMenuSndPrfInPaste.Enabled = true;
            }
            else
            {
                CntxtMenuSndPrfInPaste.Enabled = false;
            }
            if (TextBoxSOUND.CanUndo)
            {
                CntxtMenuSndPrfInUndo.Enabled = true;
            }
        }

        /// <summary>
        /// Selects the whole path; only Paste is recomputed here, and Cut, Copy and Delete follow
        /// the new selection on the next press, edit or menu action.
        /// </summary>
        private void CntxtMenuSndPrfInSelectAll_Click(object sender, System.EventArgs e)
        {
            TextBoxSOUND.SelectAll();
            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                if (System.IO.File.Exists(System.Windows.Forms.Clipboard.GetText()))
                {
                    CntxtMenuSndPrfInPaste.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInPaste.Enabled = false;
                }
            }
            else
            {
                CntxtMenuSndPrfInPaste.Enabled = false;
            }
        }

        /// <summary>
        /// Empties the path box, turns off everything that needs text, and reports the clearing on
        /// the status line.
        /// </summary>
        private void CntxtMenuSndPrfInClear_Click(object sender, System.EventArgs e)
        {
            // Clear raises TextChanged when there was text, and that blanks the status line
            // because an empty path names no existing file.
            TextBoxSOUND.Clear();
            // The items are also set off directly, so they end up off even when the box was
            // already empty and no TextChanged fired.
            CntxtMenuSndPrfInCut.Enabled = false;
            CntxtMenuSndPrfInCopy.Enabled = false;
            CntxtMenuSndPrfInDel.Enabled = false;
            CntxtMenuSndPrfInSelectAll.Enabled = false;
            ButtonSndPrf.Enabled = false;
            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                if (System.IO.File.Exists(System.Windows.Forms.Clipboard.GetText()))
                {
                    CntxtMenuSndPrfInPaste.Enabled = true;
                }
                else
                {
                    CntxtMenuSndPrfInPaste.Enabled = false;
                }
            }
            else
            {
                CntxtMenuSndPrfInPaste.Enabled = false;
            }

            if (TextBoxSOUND.CanUndo)
            {
                CntxtMenuSndPrfInUndo.Enabled = true;
            }

            // Written last so it replaces the empty status line that TextChanged left.
            StatusMessage.Text = "SOUND file cleared";
        }
        #endregion

        #region Text Editor Thingy

        // Textbox Actions
        private void TextBoxSndPrf_Click(object sender, System.EventArgs e)
        {
            // Recomputes the profile box's items in three places at once, the main Edit menu, the
            // toolbar and the context menu, so they always agree. MouseDown, MouseUp and
            // TextChanged apply exactly the same rules.
            if (string.IsNullOrEmpty(TextBoxSndPrf.Text))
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
                // Save, Print, Select All and Clear need only some text. An all-whitespace profile
                // still counts as text and enables them.
                MenuEditSelectAll.Enabled = true;
                ToolbarSndPrfSave.Enabled = true;
                ToolbarSndPrfPrint.Enabled = true;
                ToolbarSndPrfSelectAll.Enabled = true;
                ToolbarSndPrfClear.Enabled = true;
                CntxtMenuSndPrfSelectAll.Enabled = true;
                // Cut, Copy and Delete additionally need a selection of at least one character; a
                // bare caret keeps them off.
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
            // Unlike the path box, Paste here is enabled for any clipboard text, with no file-path
            // test.
            if (System.Windows.Forms.Clipboard.ContainsText())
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
            // Undo items are switched on when undo is possible but never off by these handlers,
            // and no Redo item is managed for this box.
            if (TextBoxSndPrf.CanUndo)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on each press so the items match the box before a right-click menu opens. A
        /// selection still being dragged is not complete yet; MouseUp catches it.
        /// </summary>
        private void TextBoxSndPrf_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(TextBoxSndPrf.Text))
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
                MenuEditSelectAll.Enabled = true;
                ToolbarSndPrfSave.Enabled = true;
                ToolbarSndPrfPrint.Enabled = true;
                ToolbarSndPrfSelectAll.Enabled = true;
                ToolbarSndPrfClear.Enabled = true;
                CntxtMenuSndPrfSelectAll.Enabled = true;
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
            if (System.Windows.Forms.Clipboard.ContainsText())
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
            if (TextBoxSndPrf.CanUndo)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
        }

        /// <summary>
        /// Runs when the button is released after a drag selection, when SelectionLength holds the
        /// final selection, so Cut, Copy and Delete come on for it.
        /// </summary>
        private void TextBoxSndPrf_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(TextBoxSndPrf.Text))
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
                MenuEditSelectAll.Enabled = true;
                ToolbarSndPrfSave.Enabled = true;
                ToolbarSndPrfPrint.Enabled = true;
                ToolbarSndPrfSelectAll.Enabled = true;
                ToolbarSndPrfClear.Enabled = true;
                CntxtMenuSndPrfSelectAll.Enabled = true;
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
            if (System.Windows.Forms.Clipboard.ContainsText())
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
            if (TextBoxSndPrf.CanUndo)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on every change to the profile text, so Save, Print and Clear switch off as soon as
        /// the last character is deleted.
        /// </summary>
        private void TextBoxSndPrf_TextChanged(object sender, System.EventArgs e)
        {
            // ToolbarSndPrfClear is set here from the profile text alone. Because the path box's
            // TextChanged also sets it, an edit here overrides whatever that handler chose.
            if (string.IsNullOrEmpty(TextBoxSndPrf.Text))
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
                MenuEditSelectAll.Enabled = true;
                ToolbarSndPrfSave.Enabled = true;
                ToolbarSndPrfPrint.Enabled = true;
                ToolbarSndPrfSelectAll.Enabled = true;
                ToolbarSndPrfClear.Enabled = true;
                CntxtMenuSndPrfSelectAll.Enabled = true;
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
            if (System.Windows.Forms.Clipboard.ContainsText())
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

            // Comparing CanUndo with true acts the same as the plain test in the other handlers.
            if (TextBoxSndPrf.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
        }
        #endregion
    }
}
