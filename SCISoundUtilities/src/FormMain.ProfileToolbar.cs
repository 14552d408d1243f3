/*
 * Drives the sound-profile tab: it picks a SOUND file, saves the profile text box to a .TXT file
 * named after it, prints it, and runs edit commands on TextBoxSndPrf. The tab click and the cut,
 * paste, undo, redo, select-all and delete handlers then work out which commands are enabled on
 * the Edit menu, toolbar and context menu, from the box's text, selection and undo state and from
 * the clipboard. That block is written out in all seven, so a rule change must be made in each
 * copy. Saving reads the SOUND path from TextBoxSOUND and sets Variables.SOUNDFile and
 * Variables.PrfFile. The keep-profile box persists to the registry.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SCI_Sound_Utilities
{
    public partial class FormMain
    {
        #region Sound Profile

        #region SndPrfTabPage

        /// <summary>
        /// Refreshes the command states when the tab is clicked, without changing the text. With an
        /// empty box every text-dependent command is off. With text, save, print, select all and
        /// clear are on, and cut, copy and delete also need a non-empty selection.
        /// </summary>
        private void TabPageSndPrf_Click(System.Object sender, System.EventArgs e)
        {
            // Clears any message left by another action, since this handler only refreshes states
            // and reports nothing.
            StatusMessage.Text = "";
            #region Editing Options

            // An empty box has nothing to save, print, select or edit, so all of those commands go
            // off together, including the selection ones, whatever SelectionLength says.
            if (string.IsNullOrEmpty(TextBoxSndPrf.Text) == true)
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
                // Text is present, so the commands that work on the whole text come on; the
                // selection check below decides the rest.
                MenuEditSelectAll.Enabled = true;

                ToolbarSndPrfSave.Enabled = true;
                ToolbarSndPrfPrint.Enabled = true;
                ToolbarSndPrfSelectAll.Enabled = true;
                ToolbarSndPrfClear.Enabled = true;
                CntxtMenuSndPrfSelectAll.Enabled = true;
              
                // Cut, copy and delete act on the selection only, so they follow SelectionLength.
                // A caret with nothing selected has length 0 and turns them off.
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

            // Paste depends on the clipboard rather than the box, so it is set in both the empty
            // and non-empty cases. Only text content counts, not images or files.
            if (System.Windows.Forms.Clipboard.ContainsText() == true)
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

            // This only turns the undo commands on; when CanUndo is false they keep whatever state
            // they had before.
            if (TextBoxSndPrf.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }

            #endregion
        }

        #region Toolbar Buttons

        /// <summary>
        /// Lets the user choose a SOUND file inside the current project and shows its path in
        /// TextBoxSOUND, which the save handler reads back later.
        /// </summary>
        private void ToolbarSndPrfOpen_Click(System.Object sender, System.EventArgs e)
        {
            // Without a project folder there is no directory to start browsing from, so the
            // handler warns and stops before the dialog is set up or shown.
            if (string.IsNullOrEmpty(Variables.ProjectFolderPath) == true)
            {
                StatusMessage.Text = "No Opened Project";
                string Msg = "No Project has been opened, yet. Please open " + Environment.NewLine + "an existing project or create a new one.";

                MessageBox.Show(Msg, "No Opened Project", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }

            StatusMessage.Text = "Browsing for SOUND File";
            // The dialog starts in the project folder. The first filter shows only files named
            // SOUND with any extension, and the second shows everything.
            OpenFileDlgSound.InitialDirectory = Variables.ProjectFolderPath;
            OpenFileDlgSound.Title = "Open SOUND File";
            OpenFileDlgSound.Filter = "SOUND Files|SOUND.*|All Files|*.*";

            // Cancel leaves TextBoxSOUND and the profile button unchanged, and the status still
            // reads the browsing message set above.
            if (OpenFileDlgSound.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            TextBoxSOUND.Text = OpenFileDlgSound.FileName;
            // The dialog gives the filter pattern itself only when no real file was picked; any
            // picked file turns the profile button on.
            if (OpenFileDlgSound.FileName != "SOUND.*")
            {
                ButtonSndPrf.Enabled = true;
            }

            StatusMessage.Text = OpenFileDlgSound.FileName + " selected";
        }

        #region Save Profile

        /// <summary>
        /// Saves the profile text to a file the user confirms, suggesting a name made from the
        /// SOUND file. For example, SOUND.001 in Proj\ gives Proj\SOUND_001.TXT, or SOUND_001
        /// (2).TXT, (3) and so on if that name is taken.
        /// </summary>
        private void ToolbarSndPrfSave_Click(System.Object sender, System.EventArgs e)
        {
            // Re-reads the path from the text box, so a path typed there by hand is used instead
            // of the last dialog result.
            Variables.SOUNDFile = TextBoxSOUND.Text;

            string SndFileName = Path.GetFileName(Variables.SOUNDFile);
            // The folder part is taken by cutting the file name off the end of the full path, so
            // it keeps its trailing separator. Proj\SOUND.001 minus SOUND.001 leaves Proj\, ready
            // for plain concatenation below. For an empty path both parts are empty strings.
            string SndFilePath = Variables.SOUNDFile.Substring(0, Variables.SOUNDFile.Length - SndFileName.Length);
            // Every occurrence of SOUND. becomes SOUND_, so the extension turns into part of the
            // base name: SOUND.001 gives SOUND_001 and then SOUND_001.TXT. A name without SOUND.
            // passes through unchanged.
            string NoPrf = SndFileName.Replace("SOUND.", "SOUND_");
            Variables.PrfFile = NoPrf + ".TXT";

            // The suggested name is worked out only for a SOUND file that exists. With an empty or
            // missing path, PrfFile stays a bare name without a folder, such as .TXT for an empty
            // path, and is not used to seed the dialog.
            if (File.Exists(Variables.SOUNDFile) == true)
            {
                if (File.Exists(SndFilePath + Variables.PrfFile) == true)
                {
                    // Numbering starts at 2 because the unnumbered name counts as the first copy.
                    // The loop tries (2), (3) and so on, and stops at the first name not on disk.
                    int k = 2;
                    while (File.Exists(SndFilePath + Variables.PrfFile) ==true)
                    {
                        Variables.PrfFile = NoPrf + " (" + k + ").TXT";
                        k ++;
                    }
                }
                // Only now does PrfFile become a full path; the existence checks above added the
                // folder to it themselves.
                Variables.PrfFile = SndFilePath + Variables.PrfFile;
            }

            SaveFileDlgTXT.InitialDirectory = SndFilePath;
            SaveFileDlgTXT.AddExtension = true;
            SaveFileDlgTXT.CheckPathExists = true;
            SaveFileDlgTXT.DefaultExt = "txt";
            // Each branch sets only one of FileName and Filter, so the other keeps whatever value
            // it had from any earlier use of this dialog.
            if (File.Exists(Variables.SOUNDFile) == true)
            {
                SaveFileDlgTXT.FileName = Variables.PrfFile;
            }
            else
            {
                SaveFileDlgTXT.Filter = "TXT files (*.txt)|*.txt|All files|*.*";
            }
            SaveFileDlgTXT.ShowHelp = true;
            SaveFileDlgTXT.Title = "Save Profile";
            // OverwritePrompt asks before replacing an existing file; the numbering above already
            // avoids that for the suggested name.
            SaveFileDlgTXT.OverwritePrompt = true;
            DialogResult Result = SaveFileDlgTXT.ShowDialog();

            // The text is written only after OK with a non-empty name. The file written is the one
            // chosen in the dialog, which may differ from the suggested PrfFile.
            if (Result == DialogResult.OK && string.IsNullOrEmpty(SaveFileDlgTXT.FileName) == false)
            {
                // This StreamWriter constructor replaces any existing file at that path and writes
                // UTF-8. Close flushes the text to disk and releases the file.
                var sw = new StreamWriter(SaveFileDlgTXT.FileName);
                sw.Write(TextBoxSndPrf.Text);
                sw.Close();

                StatusMessage.Text = Variables.PrfFile + " saved";
            }
            else
            {
                StatusMessage.Text = "Browse canceled";
            }
        }

        #endregion
        #region Print Profile

        /// <summary>
        /// Prints the profile through the form's PrintDialog and PrintDocument. Nothing is printed
        /// when the box is empty or the dialog is cancelled.
        /// </summary>
        private void ToolbarSndPrfPrint_Click(System.Object sender, EventArgs e)
        {
            // ObjToPrint is set before the emptiness check, so it always holds the current box
            // text, even an empty one.
            ObjToPrint = TextBoxSndPrf.Text;

            if (!string.IsNullOrEmpty(TextBoxSndPrf.Text))
            {
                // Attaching the document lets the dialog apply the chosen printer and settings to
                // it before Print starts the job.
                PrintDialog.Document = PrintDocument;

                if (PrintDialog.ShowDialog() == DialogResult.OK)
                {
                    PrintDocument.Print();
                }
            }
            StatusMessage.Text = "Profile sent to printer";
        }

        #endregion
        #region Cut Profile

        /// <summary>
        /// Cuts the selection to the clipboard and refreshes every command state, since the text,
        /// the selection and the clipboard may all have changed.
        /// </summary>
        private void ToolbarSndPrfCut_Click(System.Object sender, System.EventArgs e)
        {
            // With nothing selected the cut is skipped, so the clipboard keeps its previous
            // contents.
            if (TextBoxSndPrf.SelectionLength > 0)
            {
                TextBoxSndPrf.Cut();
            }
            // Print follows whether any text is left; the full refresh below sets it again by the
            // same rule.
            if (string.IsNullOrEmpty(TextBoxSndPrf.Text) == false)
            {
                ToolbarSndPrfPrint.Enabled = true;
            }
            else
            {
                ToolbarSndPrfPrint.Enabled = false;
            }

            if (string.IsNullOrEmpty(TextBoxSndPrf.Text) == true)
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

            // After a cut that removed text, the clipboard holds that text, so paste comes on
            // here.
            if (System.Windows.Forms.Clipboard.ContainsText() == true)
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

            if (TextBoxSndPrf.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
        }

        #endregion
        #region Copy Profile

        /// <summary>
        /// Copies the selection to the clipboard. No command states are refreshed here, so paste
        /// keeps its state until another handler re-checks the clipboard.
        /// </summary>
        private void ToolbarSndPrfCopy_Click(System.Object sender, System.EventArgs e)
        {
            if (TextBoxSndPrf.SelectionLength > 0)
            {
                TextBoxSndPrf.Copy();
            }
        }

        #endregion
        #region Paste Profile

        /// <summary>
        /// Pastes clipboard text over the selection or at the caret, then refreshes every command
        /// state.
        /// </summary>
        private void ToolbarSndPrfPaste_Click(System.Object sender, System.EventArgs e)
        {
            // With no text on the clipboard the paste is skipped, and a click leaves the box
            // unchanged.
            if (System.Windows.Forms.Clipboard.ContainsText() == true)
            {
                TextBoxSndPrf.Paste();
                if (string.IsNullOrEmpty(TextBoxSndPrf.Text) == false)
                {
                    ToolbarSndPrfPrint.Enabled = true;
                }
                else
                {
                    ToolbarSndPrfPrint.Enabled = false;
                }
            }

            // The refresh runs even when nothing was pasted, so the states also catch up with
            // clipboard changes made in other programs.
            if (string.IsNullOrEmpty(TextBoxSndPrf.Text) == true)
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

            if (System.Windows.Forms.Clipboard.ContainsText() == true)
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

            if (TextBoxSndPrf.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
        }

        #endregion
        #region Undo Action

        /// <summary>
        /// Undoes the last edit in the box, refreshes the states, and then turns redo on so the
        /// undone step can be reapplied.
        /// </summary>
        private void ToolbarSndPrfUndo_Click(System.Object sender, System.EventArgs e)
        {
            TextBoxSndPrf.Undo();

            if (string.IsNullOrEmpty(TextBoxSndPrf.Text) == true)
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

            if (System.Windows.Forms.Clipboard.ContainsText() == true)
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

            if (TextBoxSndPrf.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }

            // Redo comes on after every undo, whether or not CanUndo was true; the redo handler
            // turns it off again after one use.
            MenuEditRedo.Enabled = true;
            ToolbarSndPrfRedo.Enabled = true;
            CntxtMenuSndPrfRedo.Enabled = true;
        }

        #endregion
        #region Redo Action

        /// <summary>
        /// Reapplies an undone edit by sending a keystroke to the box, then turns redo off and
        /// refreshes the other command states.
        /// </summary>
        private void ToolbarSndPrfRedo_Click(System.Object sender, System.EventArgs e)
        {
            // SendKeys delivers keystrokes to the active control, so the box must hold focus for
            // the keystroke to reach it.
            TextBoxSndPrf.Focus();
            // In SendKeys notation, ^+z is Ctrl+Shift+Z. Send queues the keystroke and returns
            // without waiting for it to be handled, unlike SendWait, so the checks below may read
            // the text before the keystroke takes effect.
            SendKeys.Send("^+z");

            // Redo goes off straight away, so it is offered once after each undo.
            MenuEditRedo.Enabled = false;
            ToolbarSndPrfRedo.Enabled = false;
            CntxtMenuSndPrfRedo.Enabled = false;

            if (string.IsNullOrEmpty(TextBoxSndPrf.Text) == true)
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

            if (Clipboard.ContainsText() == true)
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

            if (TextBoxSndPrf.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
        }

        #endregion
        #region Select All

        /// <summary>
        /// Selects the whole text and refreshes the states. With text present the selection is now
        /// non-empty, so cut, copy and delete come on.
        /// </summary>
        private void ToolbarSndPrfSelectAll_Click(System.Object sender, System.EventArgs e)
        {
            TextBoxSndPrf.SelectAll();

            if (string.IsNullOrEmpty(TextBoxSndPrf.Text) == true)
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

            if (System.Windows.Forms.Clipboard.ContainsText() == true)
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

            if (TextBoxSndPrf.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
        }

        #endregion
        #region Delete

        /// <summary>
        /// Removes the selected characters by replacing the selection, not through the clipboard, so
        /// the clipboard contents are never touched, and the box can undo it.
        /// </summary>
        private void ToolbarSndPrfDelete_Click(System.Object sender, System.EventArgs e)
        {
            if (TextBoxSndPrf.SelectionLength > 0)
            {
                TextBoxSndPrf.SelectedText = "";
            }

            // Deleting everything leaves an empty box, which takes the empty branch and turns off
            // every text command.
            if (string.IsNullOrEmpty(TextBoxSndPrf.Text) == true)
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

            if (System.Windows.Forms.Clipboard.ContainsText() == true)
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

            if (TextBoxSndPrf.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
        }

        #endregion
        #region Clear Form's Fields

        /// <summary>
        /// Clears the SOUND path, the profile text or both, and sets a status message naming what
        /// was cleared.
        /// </summary>
        private void ToolbarSndPrfClear_Click(System.Object sender, System.EventArgs e)
        {
            // The three checks run in order, and each sees the result of the ones before, so at
            // most one acts. With only a SOUND path, the first clears it and the later two find
            // both boxes empty. If both boxes are already empty, none acts and the status keeps
            // its old text. The single & evaluates both sides but gives the same result as &&
            // here.
            if (string.IsNullOrEmpty(TextBoxSndPrf.Text) == true & string.IsNullOrEmpty(TextBoxSOUND.Text) == false)
            {
                TextBoxSOUND.Clear();
                StatusMessage.Text = "SOUND file cleared";
            }

            // Reached with text only in the profile box; it empties that box.
            if (string.IsNullOrEmpty(TextBoxSOUND.Text) == true & string.IsNullOrEmpty(TextBoxSndPrf.Text) == false)
            {
                TextBoxSndPrf.Clear();
                StatusMessage.Text = "Profile cleared";
            }

            // Both boxes hold text only when neither check above acted, so this clears them
            // together.
            if (string.IsNullOrEmpty(TextBoxSOUND.Text) == false & string.IsNullOrEmpty(TextBoxSndPrf.Text) == false)
            {
                TextBoxSOUND.Clear();
                TextBoxSndPrf.Clear();
                StatusMessage.Text = "SOUND file and profile cleared";
            }

            // Whichever branch ran, the profile box is now empty, so the text-dependent commands
            // are turned off without checking it.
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

            // This handler also sets the CntxtMenuSndPrfIn items, which the other handlers here
            // leave alone.
            CntxtMenuSndPrfInCut.Enabled = false;
            CntxtMenuSndPrfInCopy.Enabled = false;
            CntxtMenuSndPrfInDel.Enabled = false;
            CntxtMenuSndPrfInSelectAll.Enabled = false;

            CntxtMenuSndPrfCut.Enabled = false;
            CntxtMenuSndPrfCopy.Enabled = false;
            CntxtMenuSndPrfDel.Enabled = false;
            CntxtMenuSndPrfSelectAll.Enabled = false;

            // Clearing does not touch the clipboard, so paste still follows whether the clipboard
            // holds text.
            if (System.Windows.Forms.Clipboard.ContainsText() == true)
            {
                MenuEditPaste.Enabled = true;
                ToolbarSndPrfPaste.Enabled = true;
                CntxtMenuSndPrfInPaste.Enabled = true;

                CntxtMenuSndPrfPaste.Enabled = true;
            }
            else
            {
                MenuEditPaste.Enabled = false;
                ToolbarSndPrfPaste.Enabled = false;
                CntxtMenuSndPrfInPaste.Enabled = false;

                CntxtMenuSndPrfPaste.Enabled = false;
            }

            if (TextBoxSndPrf.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
        }

        #endregion
        #region Help

        /// <summary>
        /// Opens the SCISoundProfiler.htm topic inside the compiled HTML help file, which is found
        /// by a relative path.
        /// </summary>
        private void ToolbarSndPrfHelp_Click(System.Object sender, System.EventArgs e)
        {
            Help.ShowHelp(this, "Docs\\SCI Sound Utilities.chm", "SCISoundProfiler.htm");
        }

        #endregion

        #endregion
        #region SndPrfCheckBoxes

        /// <summary>
        /// Stores the keep-profile choice as KeepPrf under the current user's Software\SCI Sound
        /// Utilities key: 0 when the box is unchecked and 1 when it is checked.
        /// </summary>
        private void CheckBoxKeepPrf_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // The two tests are exclusive. An indeterminate box counts as Checked, so it writes 1.
            if (CheckBoxKeepPrf.CheckState == CheckState.Unchecked)
            {
                // CreateSubKey opens the key, creating it if it is absent, before the value is
                // written through its full HKEY_CURRENT_USER path. An int value is stored as a
                // DWORD.
                Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "KeepPrf", 0);
            }
            if (CheckBoxKeepPrf.Checked)
            {
                Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "KeepPrf", 1);
            }
            
        }

        #endregion

        #endregion

        #endregion
    }
}
