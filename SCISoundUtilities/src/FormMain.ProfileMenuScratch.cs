/*
 * Runs the external SndPrf tool on the chosen SOUND file and shows its report, and handles the
 * edit, open, save and print commands of the profiler and scratch-pad text boxes. To profile, the
 * code writes a one-line batch file in the temp folder that sends the tool's output to a log file.
 * It runs that batch file through cmd.exe, waits for it to end, loads the log into TextBoxSndPrf
 * and then deletes both files. Each edit handler performs its action and then works out again
 * which Edit menu, toolbar and context-menu items are enabled, from the box's text, its selection,
 * the clipboard and the undo buffer. The MenuEdit items are shared by both panes, so whichever
 * handler ran last decides their state. Printing passes the text through the ObjToPrint field to
 * the page handler, which keeps its place in intCurrentChar between pages and sets it back to 0
 * when a job ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Media;
using Microsoft.VisualBasic.Logging;
using Microsoft.Win32;

namespace SCI_Sound_Utilities
{
    public partial class FormMain : Form
    {
        // ButtonSndPrf: Executes SndPrf.exe utility
        private void ButtonSndPrf_Click(object sender, EventArgs e)
        {
            // The value is read before any other check, so the warning dialog can appear even when
            // no project is open. When the value is absent, the call returns the default 0 passed
            // here. The cast to int needs the value to be stored as a DWORD, and only the value 1
            // shows the dialog.
            var regKey_SndPrfMsgboxResult = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "SndPrfWarning", 0);
            if ((int)regKey_SndPrfMsgboxResult == 1)
            {
                // ShowDialog blocks until the warning form closes, and its result is not read, so
                // profiling goes on after the dialog in every case.
                FormMsgboxSndPrf frmMsgBoxSndPrf = new FormMsgboxSndPrf();
                frmMsgBoxSndPrf.ShowDialog();
            }

            // This status is set before the checks below, so it stays on the bar when either check
            // returns early.
            StatusMessage.Text = "Browsing for SOUND file";
            // Populate Variables.SOUNDFile from TextBoxSOUND.Text
            Variables.SOUNDFile = TextBoxSOUND.Text;
            // The SndPrf batch file path
            String txtBatPath = "";
            // Set when the batch file cannot be launched, so its error stays on the status bar
            bool blnSndPrfFailed = false;

            // Both guards return before anything is written to the temp folder. An early return
            // therefore leaves no batch or log file behind and does not touch the result box or
            // its buttons.
            if (string.IsNullOrEmpty(Variables.ProjectFolderPath))
            {
                String str_SndMsgBoxContent = "No Project has been opened, yet. Please open " + Environment.NewLine
          + "an existing project or create a new one.";
                MessageBox.Show(str_SndMsgBoxContent, "No Opened Project", MessageBoxButtons.OK,
                  MessageBoxIcon.Warning);
                return;
            }

            // The path is the text copied from TextBoxSOUND just above. An empty or nonexistent
            // path fails File.Exists, and the method stops here.
            if (!File.Exists(Variables.SOUNDFile))
            {
                MessageBox.Show("Please select a SOUND file you wish to profile.", "Not SOUND file selected",
                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Control reaches this point only with an existing SOUND file, so this block runs on
            // every attempt that passed the guards above.
            if (File.Exists(Variables.SOUNDFile))
            {
                // Define path to SndPrf.exe batch command 
                String cmdToExec = '"' + AppDomain.CurrentDomain.BaseDirectory + @"\Tools\SndPrf.exe" + '"';
                // Build file path of SndPrf result file (TEMP\Sndprf.log)
                String filepath_for_log_redir = '"' + @Variables.tempPath + @"\SndPrf.log" + '"';

                // Build file path to batch file (results from SndPrf redirected to log file)
                txtBatPath = @Variables.tempPath + @"\SndPrf.bat";
                // Initialize a string array with a batch file contents
                String[] txtBatContents = { cmdToExec + " " + '"' + Variables.SOUNDFile.Replace("%", "%%") + '"' + " >" + filepath_for_log_redir };
                // Write batch file
                StreamWriter txtWriterSndPrfBat = new StreamWriter(txtBatPath);
                // The single line written has the form "<base>\Tools\SndPrf.exe" "<sound file>"
                // >"<temp>\SndPrf.log", with each path quoted so that spaces survive. Each % in
                // the SOUND path is doubled because cmd treats % in a batch file as the start of a
                // variable. For example, C:\a%b\x.snd is written as C:\a%%b\x.snd and reaches the
                // tool as C:\a%b\x.snd. The single > replaces any older log instead of appending
                // to it.
                txtWriterSndPrfBat.WriteLine(txtBatContents[0]);
                // The writer is closed before cmd.exe starts, so the line is on disk when the
                // batch file runs. StreamWriter(path) truncates an existing file, so each run
                // writes a fresh batch file.
                txtWriterSndPrfBat.Close();

                // Declare a process object to be used for executing batch file
                System.Diagnostics.Process txt_p = new System.Diagnostics.Process();

                // Only a Win32Exception is caught, which is what Process.Start throws when cmd.exe
                // cannot be started. The flag set in the catch keeps that error message on the
                // status bar at the end of the method.
                try
                {
                    // Starting SndPrf process
                    txt_p.StartInfo.FileName = "cmd.exe";
                    // The /c switch makes cmd run the batch file and then exit. The path is quoted
                    // so that a temp folder containing spaces stays a single argument.
                    txt_p.StartInfo.Arguments = "/c \"" + txtBatPath + "\"";
                    // UseShellExecute must be false for the streams to be redirected and for
                    // CreateNoWindow to take effect.
                    txt_p.StartInfo.UseShellExecute = false;
                    // The profiler's report does not come through these streams, because the batch
                    // file already redirects it to SndPrf.log. Both are read in the background
                    // and dropped, so a full pipe cannot block the run.
                    txt_p.StartInfo.RedirectStandardOutput = true;
                    txt_p.StartInfo.RedirectStandardError = true;
                    // No console window is shown while the tool runs.
                    txt_p.StartInfo.CreateNoWindow = true;
                    txt_p.Start();
                    // The asynchronous reads can only begin after Start, and they begin before the
                    // wait so the pipes are drained while the process is still running.
                    txt_p.BeginOutputReadLine();
                    txt_p.BeginErrorReadLine();
                    // Wait until SndPrf process ends
                    txt_p.WaitForExit();
                    // Open and read SndPrf file containing results
                    StreamReader txtReaderSndPrfLog = new StreamReader(@Variables.tempPath + @"\SndPrf.log");
                    // Show results
                    TextBoxSndPrf.Text = txtReaderSndPrfLog.ReadToEnd();
                    // Close the log file
                    txtReaderSndPrfLog.Close();
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    // The same message goes to the status bar and to a warning box. The
                    // TextBoxSndPrf text is left as it was.
                    StatusMessage.Text = "Error: " + ex.Message;
                    String str_SndMsgBoxContent = "Error: " + ex.Message;
                    MessageBox.Show(str_SndMsgBoxContent, "Error", MessageBoxButtons.OK,
                                     MessageBoxIcon.Warning);
                    blnSndPrfFailed = true;
                }
                // Dispose runs whether or not Start succeeded, because the catch block does not
                // return.
                txt_p.Dispose();
            }

            // This is reached only with an existing SOUND file, so txtBatPath has been set by the
            // block above. The batch and log files are removed even after a failed launch, and
            // File.Delete does not throw when a file is already gone.
            if (File.Exists(Variables.SOUNDFile))
            {
                File.Delete(txtBatPath);
                File.Delete(@Variables.tempPath + @"\SndPrf.log");
            }

            // Save and Print follow whatever the box holds at this point. A successful run has
            // replaced its text with the log, while a failed launch leaves the previous text and
            // so the previous state.
            if (!string.IsNullOrEmpty(TextBoxSndPrf.Text))
            {
                ToolbarSndPrfSave.Enabled = true;
                ToolbarSndPrfPrint.Enabled = true;
            }
            else
            {
                ToolbarSndPrfSave.Enabled = false;
                ToolbarSndPrfPrint.Enabled = false;
            }
            // A launch error set in the catch block is left showing.
            if (!blnSndPrfFailed)
            {
                // The status names the full SOUND path, for example "D:\Game\SOUND.010 profiled".
                StatusMessage.Text = Variables.SOUNDFile + " profiled";
            }
        }

        // CntxtMenuSndPrfUndo 
        private void CntxtMenuSndPrfUndo_Click(object sender, EventArgs e)
        {
            // Undo
            TextBoxSndPrf.Undo();

            // Manage enabling properties
            if (string.IsNullOrEmpty(TextBoxSndPrf.Text))
            {
                // Général
                MenuEditCut.Enabled = false;
                // With an empty box, every command that needs text is disabled in the shared Edit
                // menu, the profiler toolbar and its context menu alike. Paste and undo are set
                // further down, because they do not depend on the text.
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
                // Context menu
                CntxtMenuSndPrfCut.Enabled = false;
                CntxtMenuSndPrfCopy.Enabled = false;
                CntxtMenuSndPrfDel.Enabled = false;
                CntxtMenuSndPrfSelectAll.Enabled = false;
            }
            else
            {
                // Global
                MenuEditSelectAll.Enabled = true;
                // Save, Print, Select All and Clear need only some text in the box, not a
                // selection.
                ToolbarSndPrfSave.Enabled = true;
                ToolbarSndPrfPrint.Enabled = true;
                ToolbarSndPrfSelectAll.Enabled = true;
                ToolbarSndPrfClear.Enabled = true;
                CntxtMenuSndPrfSelectAll.Enabled = true;

                // Cut, copy and delete need a selection. A SelectionLength of 0, which is only a
                // caret, turns them off even when the box has text.
                if (TextBoxSndPrf.SelectionLength > 0)
                {
                    // Global
                    MenuEditCut.Enabled = true;
                    MenuEditCopy.Enabled = true;
                    MenuEditDelete.Enabled = true;
                    ToolbarSndPrfCut.Enabled = true;
                    ToolbarSndPrfCopy.Enabled = true;
                    ToolbarSndPrfDelete.Enabled = true;
                    // Context menu
                    CntxtMenuSndPrfCut.Enabled = true;
                    CntxtMenuSndPrfCopy.Enabled = true;
                    CntxtMenuSndPrfDel.Enabled = true;
                }
                else
                {
                    // Global
                    MenuEditCut.Enabled = false;
                    MenuEditCopy.Enabled = false;
                    MenuEditDelete.Enabled = false;
                    ToolbarSndPrfCut.Enabled = false;
                    ToolbarSndPrfCopy.Enabled = false;
                    ToolbarSndPrfDelete.Enabled = false;
                    // Context menu
                    CntxtMenuSndPrfCut.Enabled = false;
                    CntxtMenuSndPrfCopy.Enabled = false;
                    CntxtMenuSndPrfDel.Enabled = false;
                }
            }
            // Paste depends only on whether the clipboard holds text. The same three controls are
            // set this way in every handler in this file.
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
            // The undo controls are only switched on here. When CanUndo is false, this block
            // leaves them in whatever state they already had.
            if (TextBoxSndPrf.CanUndo)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
            // Redo is enabled after every undo, whatever the box reports. The Redo handler below
            // turns the three redo controls off again once redo has been used.
            MenuEditRedo.Enabled = true;
            ToolbarSndPrfRedo.Enabled = true;
            CntxtMenuSndPrfRedo.Enabled = true;
        }

        // CntxtMenuSndPrfRedo 
        private void CntxtMenuSndPrfRedo_Click(object sender, EventArgs e)
        {
            // Redo: Focus and Send Ctrl+Shift+Z shortcut
            TextBoxSndPrf.Focus();
            // SendKeys.Send delivers keystrokes to the window that has focus, so the box takes
            // focus first. In SendKeys notation, ^ stands for Ctrl and + for Shift.
            SendKeys.Send("^+z");

            // Manage enabling properties
            MenuEditRedo.Enabled = false;
            // Redo is offered once per undo. All three redo controls are turned off here, and only
            // the Undo handler above turns them on again.
            ToolbarSndPrfRedo.Enabled = false;
            CntxtMenuSndPrfRedo.Enabled = false;

            // The rest of this handler repeats the Undo handler's rules: text enables Save, Print,
            // Select All and Clear; a selection also enables cut, copy and delete; the clipboard
            // decides paste.
            if (string.IsNullOrEmpty(TextBoxSndPrf.Text))
            {
                // Général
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
                // Context menu
                CntxtMenuSndPrfCut.Enabled = false;
                CntxtMenuSndPrfCopy.Enabled = false;
                CntxtMenuSndPrfDel.Enabled = false;
                CntxtMenuSndPrfSelectAll.Enabled = false;
            }
            else
            {
                // Global
                MenuEditSelectAll.Enabled = true;
                ToolbarSndPrfSave.Enabled = true;
                ToolbarSndPrfPrint.Enabled = true;
                ToolbarSndPrfSelectAll.Enabled = true;
                ToolbarSndPrfClear.Enabled = true;
                CntxtMenuSndPrfSelectAll.Enabled = true;

                // When the box has text, the selection length alone decides cut, copy and delete
                // in all three places.
                if (TextBoxSndPrf.SelectionLength > 0)
                {
                    // Global
                    MenuEditCut.Enabled = true;
                    MenuEditCopy.Enabled = true;
                    MenuEditDelete.Enabled = true;
                    ToolbarSndPrfCut.Enabled = true;
                    ToolbarSndPrfCopy.Enabled = true;
                    ToolbarSndPrfDelete.Enabled = true;
                    // Context menu
                    CntxtMenuSndPrfCut.Enabled = true;
                    CntxtMenuSndPrfCopy.Enabled = true;
                    CntxtMenuSndPrfDel.Enabled = true;
                }
                else
                {
                    // Global
                    MenuEditCut.Enabled = false;
                    MenuEditCopy.Enabled = false;
                    MenuEditDelete.Enabled = false;
                    ToolbarSndPrfCut.Enabled = false;
                    ToolbarSndPrfCopy.Enabled = false;
                    ToolbarSndPrfDelete.Enabled = false;
                    // Context menu
                    CntxtMenuSndPrfCut.Enabled = false;
                    CntxtMenuSndPrfCopy.Enabled = false;
                    CntxtMenuSndPrfDel.Enabled = false;
                }
            }
            // The clipboard may have changed outside the application, so paste is checked again
            // here rather than kept from earlier.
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
            // As in the Undo handler, undo is only ever switched on here and is never switched
            // off.
            if (TextBoxSndPrf.CanUndo)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
        }

        // CntxtMenuSndPrfCut 
        private void CntxtMenuSndPrfCut_Click(object sender, EventArgs e)
        {
            // Cut
            TextBoxSndPrf.Cut();

            // After Cut the selection is empty, whether or not anything was selected. The
            // non-empty branch below therefore turns off cut, copy and delete.
            if (string.IsNullOrEmpty(TextBoxSndPrf.Text))
            {
                // Général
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
                // Context menu
                CntxtMenuSndPrfCut.Enabled = false;
                CntxtMenuSndPrfCopy.Enabled = false;
                CntxtMenuSndPrfDel.Enabled = false;
                CntxtMenuSndPrfSelectAll.Enabled = false;
            }
            else
            {
                // Global
                MenuEditSelectAll.Enabled = true;
                // The box still has text after the cut, so Save and Print stay available.
                ToolbarSndPrfSave.Enabled = true;
                ToolbarSndPrfPrint.Enabled = true;
                ToolbarSndPrfSelectAll.Enabled = true;
                ToolbarSndPrfClear.Enabled = true;
                CntxtMenuSndPrfSelectAll.Enabled = true;

                if (TextBoxSndPrf.SelectionLength > 0)
                {
                    // Global
                    MenuEditCut.Enabled = true;
                    MenuEditCopy.Enabled = true;
                    MenuEditDelete.Enabled = true;
                    ToolbarSndPrfCut.Enabled = true;
                    ToolbarSndPrfCopy.Enabled = true;
                    ToolbarSndPrfDelete.Enabled = true;
                    // Context menu
                    CntxtMenuSndPrfCut.Enabled = true;
                    CntxtMenuSndPrfCopy.Enabled = true;
                    CntxtMenuSndPrfDel.Enabled = true;
                }
                else
                {
                    // Global
                    MenuEditCut.Enabled = false;
                    MenuEditCopy.Enabled = false;
                    MenuEditDelete.Enabled = false;
                    ToolbarSndPrfCut.Enabled = false;
                    ToolbarSndPrfCopy.Enabled = false;
                    ToolbarSndPrfDelete.Enabled = false;
                    // Context menu
                    CntxtMenuSndPrfCut.Enabled = false;
                    CntxtMenuSndPrfCopy.Enabled = false;
                    CntxtMenuSndPrfDel.Enabled = false;
                }
            }
            // When a selection was cut, the removed text is now on the clipboard, so paste turns
            // on.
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
            // A cut can be undone when the box reports CanUndo, and the three undo controls follow
            // that report.
            if (TextBoxSndPrf.CanUndo)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
        }

        // CntxtMenuSndPrfCopy 
        private void CntxtMenuSndPrfCopy_Click(object sender, EventArgs e)
        {
            // Copy
            TextBoxSndPrf.Copy();

            // Copy changes neither the text nor the selection, so only the paste controls are
            // updated. After a copy with a non-empty selection, the clipboard holds text.
            if (Clipboard.ContainsText())
            {
                ToolbarSndPrfPaste.Enabled = true;
                MenuEditPaste.Enabled = true;
                CntxtMenuSndPrfPaste.Enabled = true;
            }
            else
            {
                ToolbarSndPrfPaste.Enabled = false;
                MenuEditPaste.Enabled = false;
                CntxtMenuSndPrfPaste.Enabled = false;
            }
        }

        // CntxtMenuSndPrfPaste 
        private void CntxtMenuSndPrfPaste_Click(object sender, EventArgs e)
        {
            // Paste if only text in clipboard
            if (Clipboard.ContainsText())
            {
                // Paste replaces any selected text with the clipboard text and leaves a caret
                // after the inserted text, so the selection test below finds length 0.
                TextBoxSndPrf.Paste();
            }

            // Manage enabling properties
            if (string.IsNullOrEmpty(TextBoxSndPrf.Text))
            {
                // Général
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
                // Context menu
                CntxtMenuSndPrfCut.Enabled = false;
                CntxtMenuSndPrfCopy.Enabled = false;
                CntxtMenuSndPrfDel.Enabled = false;
                CntxtMenuSndPrfSelectAll.Enabled = false;
            }
            else
            {
                // Global
                MenuEditSelectAll.Enabled = true;
                // Even if the paste added nothing, text already in the box keeps Save and Print
                // enabled.
                ToolbarSndPrfSave.Enabled = true;
                ToolbarSndPrfPrint.Enabled = true;
                ToolbarSndPrfSelectAll.Enabled = true;
                ToolbarSndPrfClear.Enabled = true;
                CntxtMenuSndPrfSelectAll.Enabled = true;

                if (TextBoxSndPrf.SelectionLength > 0)
                {
                    // Global
                    MenuEditCut.Enabled = true;
                    MenuEditCopy.Enabled = true;
                    MenuEditDelete.Enabled = true;
                    ToolbarSndPrfCut.Enabled = true;
                    ToolbarSndPrfCopy.Enabled = true;
                    ToolbarSndPrfDelete.Enabled = true;
                    // Context menu
                    CntxtMenuSndPrfCut.Enabled = true;
                    CntxtMenuSndPrfCopy.Enabled = true;
                    CntxtMenuSndPrfDel.Enabled = true;
                }
                else
                {
                    // Global
                    MenuEditCut.Enabled = false;
                    MenuEditCopy.Enabled = false;
                    MenuEditDelete.Enabled = false;
                    ToolbarSndPrfCut.Enabled = false;
                    ToolbarSndPrfCopy.Enabled = false;
                    ToolbarSndPrfDelete.Enabled = false;
                    // Context menu
                    CntxtMenuSndPrfCut.Enabled = false;
                    CntxtMenuSndPrfCopy.Enabled = false;
                    CntxtMenuSndPrfDel.Enabled = false;
                }
            }
            // Paste stays enabled after pasting as long as the clipboard still holds text.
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
            // A paste can be undone when CanUndo is true, so undo is switched on in that case.
            if (TextBoxSndPrf.CanUndo)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
        }

        // CntxtMenuSndPrfDel 
        private void CntxtMenuSndPrfDel_Click(object sender, EventArgs e)
        {
            // Delete selection
            if (TextBoxSndPrf.SelectionLength > 0)
            {
                // Removes the selected range as an edit the box can undo. For example, with
                // "abcdef", SelectionStart 2 and SelectionLength 3, the result is "abf".
                TextBoxSndPrf.SelectedText = "";
            }

            // Manage enabling properties
            if (string.IsNullOrEmpty(TextBoxSndPrf.Text))
            {
                // Général
                MenuEditCut.Enabled = false;
                // This empty-box state is the same one the Clear handler sets without testing the
                // text.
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
                // Context menu
                CntxtMenuSndPrfCut.Enabled = false;
                CntxtMenuSndPrfCopy.Enabled = false;
                CntxtMenuSndPrfDel.Enabled = false;
                CntxtMenuSndPrfSelectAll.Enabled = false;
            }
            else
            {
                // Global
                MenuEditSelectAll.Enabled = true;
                ToolbarSndPrfSave.Enabled = true;
                ToolbarSndPrfPrint.Enabled = true;
                ToolbarSndPrfSelectAll.Enabled = true;
                ToolbarSndPrfClear.Enabled = true;
                CntxtMenuSndPrfSelectAll.Enabled = true;

                // Either the deletion above emptied the selection or there was none to begin with.
                // This check therefore finds a length of 0, and cut, copy and delete are turned
                // off.
                if (TextBoxSndPrf.SelectionLength > 0)
                {
                    // Global
                    MenuEditCut.Enabled = true;
                    MenuEditCopy.Enabled = true;
                    MenuEditDelete.Enabled = true;
                    ToolbarSndPrfCut.Enabled = true;
                    ToolbarSndPrfCopy.Enabled = true;
                    ToolbarSndPrfDelete.Enabled = true;
                    // Context menu
                    CntxtMenuSndPrfCut.Enabled = true;
                    CntxtMenuSndPrfCopy.Enabled = true;
                    CntxtMenuSndPrfDel.Enabled = true;
                }
                else
                {
                    // Global
                    MenuEditCut.Enabled = false;
                    MenuEditCopy.Enabled = false;
                    MenuEditDelete.Enabled = false;
                    ToolbarSndPrfCut.Enabled = false;
                    ToolbarSndPrfCopy.Enabled = false;
                    ToolbarSndPrfDelete.Enabled = false;
                    // Context menu
                    CntxtMenuSndPrfCut.Enabled = false;
                    CntxtMenuSndPrfCopy.Enabled = false;
                    CntxtMenuSndPrfDel.Enabled = false;
                }
            }
            // Deleting does not use the clipboard, so paste keeps the state the clipboard gives
            // it.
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
            // Setting SelectedText counts as an edit the box can undo, so CanUndo decides the undo
            // controls.
            if (TextBoxSndPrf.CanUndo)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
        }

        // CntxtMenuSndPrfSelectAll 
        private void CntxtMenuSndPrfSelectAll_Click(object sender, EventArgs e)
        {
            // Select All
            TextBoxSndPrf.SelectAll();

            // Selecting all changes only the selection, and only the paste controls are updated
            // here. The cut, copy and delete controls keep the state they had before.
            if (Clipboard.ContainsText())
            {
                ToolbarSndPrfPaste.Enabled = true;
                MenuEditPaste.Enabled = true;
                CntxtMenuSndPrfPaste.Enabled = true;
            }
            else
            {
                ToolbarSndPrfPaste.Enabled = false;
                MenuEditPaste.Enabled = false;
                CntxtMenuSndPrfPaste.Enabled = false;
            }
        }

        // CntxtMenuSndPrfClear 
        private void CntxtMenuSndPrfClear_Click(object sender, EventArgs e)
        {
            // Clear TextBoxSndPrf
            TextBoxSndPrf.Clear();
            // Manage buttons enabling properties
            // Général
            MenuEditCut.Enabled = false;
            // After Clear the box is empty, so every command that needs text is disabled without
            // testing the text.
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
            // Context menu
            CntxtMenuSndPrfCut.Enabled = false;
            CntxtMenuSndPrfCopy.Enabled = false;
            CntxtMenuSndPrfDel.Enabled = false;
            CntxtMenuSndPrfSelectAll.Enabled = false;

            // Clearing the box does not touch the clipboard, so paste still follows it.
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
            // Whether the clear can be undone is left to the box's CanUndo report.
            if (TextBoxSndPrf.CanUndo)
            {
                MenuEditUndo.Enabled = true;
                ToolbarSndPrfUndo.Enabled = true;
                CntxtMenuSndPrfUndo.Enabled = true;
            }
            // This message stays until another action or a tab click replaces it.
            StatusMessage.Text = "Profile cleared";
        }
        private void TabSCIWiki_Click(object sender, EventArgs e)
        {
            // Clicking this tab blanks any status message left over from the other tabs.
            StatusMessage.Text = "";
        }
        private void TabScratch_Click(object sender, EventArgs e)
        {
            // Clicking the scratch tab blanks the status bar in the same way.
            StatusMessage.Text = "";
        }

        private void ToolbarScratchOpen_Click(object sender, EventArgs e)
        {
            // The status is cleared first, and the chosen text file replaces the scratch text;
            // cancelling keeps it. The shared Edit menu and scratch controls are then set from
            // TextBoxScratch, not from the profiler box.
            StatusMessage.Text = "";
            // The dialog opens in the current project's folder.
            OpenFileDlgTXT.InitialDirectory = Variables.ProjectFolderPath;
            OpenFileDlgTXT.Title = "Open Text File";
            // Text files are listed first, with an all-files choice after them.
            OpenFileDlgTXT.Filter = "TXT files (*.txt)|*.txt|All files|*.*";
            // Cancelling skips the read and leaves the status blank. The control states are still
            // worked out again below.
            if (OpenFileDlgTXT.ShowDialog() == DialogResult.OK)
            {
                // ReadAllText reads the whole file at once, detecting its encoding from a byte
                // order mark and otherwise reading it as UTF-8. The result replaces all the
                // scratch text.
                TextBoxScratch.Text = File.ReadAllText(OpenFileDlgTXT.FileName);
                StatusMessage.Text = OpenFileDlgTXT.FileName + " opened";
            }
            // Following instructions are to manage enabling properties
            if (string.IsNullOrEmpty(TextBoxScratch.Text))
            {
                // Général
                MenuEditCut.Enabled = false;
                MenuEditCopy.Enabled = false;
                MenuEditDelete.Enabled = false;
                MenuEditSelectAll.Enabled = false;
                // Only the MenuEdit items are shared with the profiler pane. The other items
                // belong to the scratch toolbar and the scratch context menu.
                ToolbarScratchSave.Enabled = false;
                ToolbarScratchPrint.Enabled = false;
                ToolbarScratchCut.Enabled = false;
                ToolbarScratchCopy.Enabled = false;
                ToolbarScratchSelectAll.Enabled = false;
                ToolbarScratchDelete.Enabled = false;
                ToolbarScratchClear.Enabled = false;
                // Context menu
                CntxtMenuScratchCut.Enabled = false;
                CntxtMenuScratchCopy.Enabled = false;
                CntxtMenuScratchDel.Enabled = false;
                CntxtMenuScratchSelectAll.Enabled = false;
            }
            else
            {
                // Global
                MenuEditSelectAll.Enabled = true;
                ToolbarScratchSave.Enabled = true;
                ToolbarScratchPrint.Enabled = true;
                ToolbarScratchSelectAll.Enabled = true;
                ToolbarScratchClear.Enabled = true;
                CntxtMenuScratchSelectAll.Enabled = true;

                // A freshly loaded text normally has no selection, so cut, copy and delete usually
                // start out disabled.
                if (TextBoxScratch.SelectionLength > 0)
                {
                    // Global
                    MenuEditCut.Enabled = true;
                    MenuEditCopy.Enabled = true;
                    MenuEditDelete.Enabled = true;
                    ToolbarScratchCut.Enabled = true;
                    ToolbarScratchCopy.Enabled = true;
                    ToolbarScratchDelete.Enabled = true;
                    // Context menu
                    CntxtMenuScratchCut.Enabled = true;
                    CntxtMenuScratchCopy.Enabled = true;
                    CntxtMenuScratchDel.Enabled = true;
                }
                else
                {
                    // Global
                    MenuEditCut.Enabled = false;
                    MenuEditCopy.Enabled = false;
                    MenuEditDelete.Enabled = false;
                    ToolbarScratchCut.Enabled = false;
                    ToolbarScratchCopy.Enabled = false;
                    ToolbarScratchDelete.Enabled = false;
                    // Context menu
                    CntxtMenuScratchCut.Enabled = false;
                    CntxtMenuScratchCopy.Enabled = false;
                    CntxtMenuScratchDel.Enabled = false;
                }
            }

            // Paste follows the clipboard, just as it does in the profiler handlers.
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
            // The scratch undo button is named ToolbarScratchUnDo, spelled with a capital D.
            if (TextBoxScratch.CanUndo)
            {
                MenuEditUndo.Enabled = true;
                ToolbarScratchUnDo.Enabled = true;
                CntxtMenuScratchUndo.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the scratch text to the TXT file chosen in the save dialog, as the profile's
        /// Save does. This then recomputes every scratch control state from the current scratch
        /// text, selection, clipboard and undo buffer.
        /// </summary>
        private void ToolbarScratchSave_Click(object sender, EventArgs e)
        {
            // Every dialog setting is assigned on each click, so the dialog opens the same way
            // every time.
            SaveFileDlgTXT.InitialDirectory = Variables.ProjectFolderPath;
            // AddExtension together with DefaultExt adds .txt to a name typed without an
            // extension, so "notes" becomes "notes.txt".
            SaveFileDlgTXT.AddExtension = true;
            SaveFileDlgTXT.CheckPathExists = true;
            SaveFileDlgTXT.DefaultExt = "txt";
            SaveFileDlgTXT.Filter = "TXT files (*.txt)|*.txt|All files|*.*";
            SaveFileDlgTXT.Title = "Save Scratch Pad";
            // Choosing an existing file asks for confirmation before that file is overwritten.
            SaveFileDlgTXT.OverwritePrompt = true;
            // A cancelled dialog and an empty file name both fall through to the else branch.
            if (SaveFileDlgTXT.ShowDialog() == DialogResult.OK && string.IsNullOrEmpty(SaveFileDlgTXT.FileName) == false)
            {
                // StreamWriter(path) creates or truncates the file and writes UTF-8. Close flushes
                // the text to disk.
                var sw = new StreamWriter(SaveFileDlgTXT.FileName);
                sw.Write(TextBoxScratch.Text);
                sw.Close();
                StatusMessage.Text = SaveFileDlgTXT.FileName + " saved";
            }
            else
            {
                // The control states below are worked out again whether or not the file was saved.
                StatusMessage.Text = "Browse canceled";
            }

            if (string.IsNullOrEmpty(TextBoxScratch.Text))
            {
                // Général
                MenuEditCut.Enabled = false;
                MenuEditCopy.Enabled = false;
                MenuEditDelete.Enabled = false;
                MenuEditSelectAll.Enabled = false;
                // Save and Print are tied to non-empty scratch text, so an empty pad disables its
                // own Save button.
                ToolbarScratchSave.Enabled = false;
                ToolbarScratchPrint.Enabled = false;
                ToolbarScratchCut.Enabled = false;
                ToolbarScratchCopy.Enabled = false;
                ToolbarScratchSelectAll.Enabled = false;
                ToolbarScratchDelete.Enabled = false;
                ToolbarScratchClear.Enabled = false;
                // Context menu
                CntxtMenuScratchCut.Enabled = false;
                CntxtMenuScratchCopy.Enabled = false;
                CntxtMenuScratchDel.Enabled = false;
                CntxtMenuScratchSelectAll.Enabled = false;
            }
            else
            {
                // Global
                MenuEditSelectAll.Enabled = true;
                ToolbarScratchSave.Enabled = true;
                ToolbarScratchPrint.Enabled = true;
                ToolbarScratchSelectAll.Enabled = true;
                ToolbarScratchClear.Enabled = true;
                CntxtMenuScratchSelectAll.Enabled = true;

                // A selection in the scratch box enables cut, copy and delete in the toolbar, the
                // context menu and the shared Edit menu together.
                if (TextBoxScratch.SelectionLength > 0)
                {
                    // Global
                    MenuEditCut.Enabled = true;
                    MenuEditCopy.Enabled = true;
                    MenuEditDelete.Enabled = true;
                    ToolbarScratchCut.Enabled = true;
                    ToolbarScratchCopy.Enabled = true;
                    ToolbarScratchDelete.Enabled = true;
                    // Context menu
                    CntxtMenuScratchCut.Enabled = true;
                    CntxtMenuScratchCopy.Enabled = true;
                    CntxtMenuScratchDel.Enabled = true;
                }
                else
                {
                    // Global
                    MenuEditCut.Enabled = false;
                    MenuEditCopy.Enabled = false;
                    MenuEditDelete.Enabled = false;
                    ToolbarScratchCut.Enabled = false;
                    ToolbarScratchCopy.Enabled = false;
                    ToolbarScratchDelete.Enabled = false;
                    // Context menu
                    CntxtMenuScratchCut.Enabled = false;
                    CntxtMenuScratchCopy.Enabled = false;
                    CntxtMenuScratchDel.Enabled = false;
                }
            }
            // The scratch paste controls follow the clipboard, just as the profiler's do.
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
            // Saving does not change the undo buffer, so this repeats the state set by the last
            // edit.
            if (TextBoxScratch.CanUndo)
            {
                MenuEditUndo.Enabled = true;
                ToolbarScratchUnDo.Enabled = true;
                CntxtMenuScratchUndo.Enabled = true;
            }
        }

        // ToolbarScratchPrint
        private void ToolbarScratchPrint_Click(object sender, EventArgs e)
        {
            // Assign content to print to string variable
            ObjToPrint = TextBoxScratch.Text;

            // Print only if content is available
            if (!string.IsNullOrEmpty(TextBoxScratch.Text))
            {
                // Prepare PrintDialog Document
                PrintDialog.Document = PrintDocument;
                // Check Ok
                if (PrintDialog.ShowDialog() == DialogResult.OK)
                {
                    // Invoke PrintDocument.Print method
                    PrintDocument.Print();
                }
            }
        }

        /// <summary>
        /// PrintDocument's page handler for both panes: prints ObjToPrint page after page. Each
        /// page draws the text from intCurrentChar on, as many whole lines
        /// as fit inside the margins, and asks for another page while text is left. The last page
        /// sets the position back to the start for the next print.
        /// </summary>
        private void pdoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // MeasureString fills in both counts, but only the character count is used afterwards.
            int intCharsFitted;
            int intLinesFilled;
            // The page starts where the previous page stopped. The last page of every job sets
            // intCurrentChar back to 0, and the next job's first page relies on that.
            string strRest = ObjToPrint.Substring(intCurrentChar);
            // The page is drawn in points, where measured and drawn text agree on Mono's printer
            // pages too (in hundredths of an inch Mono draws text larger than it measures). The
            // margins come in hundredths of an inch: 0.72 point each.
            e.Graphics.PageUnit = GraphicsUnit.Point;
            // For example, the default one-inch margins on a Letter page give MarginBounds of
            // (100, 100, 650, 900). Multiplied by 0.72, that becomes a rectangle at (72, 72)
            // measuring 468 by 648 points.
            RectangleF rectPrintingArea = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
            // A 10-point generic monospace font gives every character the same width. The font and
            // the format are both disposed once the page is drawn.
            using (Font font = new Font(FontFamily.GenericMonospace, 10))
            using (StringFormat fmt = new StringFormat(StringFormatFlags.LineLimit))
            {
                // With LineLimit, only lines that fit completely are counted and drawn.
                // intCharsFitted therefore ends at the last whole line, and a line that only
                // partly fits starts the next page. Measuring and drawing use the same font,
                // rectangle and format so that they agree.
                e.Graphics.MeasureString(strRest, font, rectPrintingArea.Size, fmt, out intCharsFitted, out intLinesFilled);
                e.Graphics.DrawString(strRest, font, Brushes.Black, rectPrintingArea, fmt);
            }
            // For example, 5000 characters with room for 3000 per page gives a position of 3000
            // after page one and 5000 after page two.
            intCurrentChar += intCharsFitted;
            // A page that fits nothing ends the print, so it can never run on without end.
            e.HasMorePages = intCharsFitted > 0 && intCurrentChar < ObjToPrint.Length;
            // In that example, 5000 is not less than the length of 5000, so page two ends the job
            // and the position goes back to 0.
            if (!e.HasMorePages)
            {
                intCurrentChar = 0;
            }
        }

        // ToolbarScratchCut 
        private void ToolbarScratchCut_Click(object sender, EventArgs e)
        {
            // Cut works only on selection
            if (TextBoxScratch.SelectionLength > 0)
            {
                // Cut
                TextBoxScratch.Cut();
            }

            // Cut runs only when something is selected. Either way the selection is then empty, so
            // the non-empty branch below turns off cut, copy and delete.
            if (string.IsNullOrEmpty(TextBoxScratch.Text))
            {
                // Général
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
                // Context menu
                CntxtMenuScratchCut.Enabled = false;
                CntxtMenuScratchCopy.Enabled = false;
                CntxtMenuScratchDel.Enabled = false;
                CntxtMenuScratchSelectAll.Enabled = false;
            }
            else
            {
                // Global
                MenuEditSelectAll.Enabled = true;
                // Text left in the scratch box after the cut keeps Save, Print, Select All and
                // Clear enabled.
                ToolbarScratchSave.Enabled = true;
                ToolbarScratchPrint.Enabled = true;
                ToolbarScratchSelectAll.Enabled = true;
                ToolbarScratchClear.Enabled = true;
                CntxtMenuScratchSelectAll.Enabled = true;

                if (TextBoxScratch.SelectionLength > 0)
                {
                    // Global
                    MenuEditCut.Enabled = true;
                    MenuEditCopy.Enabled = true;
                    MenuEditDelete.Enabled = true;
                    ToolbarScratchCut.Enabled = true;
                    ToolbarScratchCopy.Enabled = true;
                    ToolbarScratchDelete.Enabled = true;
                    // Context menu
                    CntxtMenuScratchCut.Enabled = true;
                    CntxtMenuScratchCopy.Enabled = true;
                    CntxtMenuScratchDel.Enabled = true;
                }
                else
                {
                    // Global
                    MenuEditCut.Enabled = false;
                    MenuEditCopy.Enabled = false;
                    MenuEditDelete.Enabled = false;
                    ToolbarScratchCut.Enabled = false;
                    ToolbarScratchCopy.Enabled = false;
                    ToolbarScratchDelete.Enabled = false;
                    // Context menu
                    CntxtMenuScratchCut.Enabled = false;
                    CntxtMenuScratchCopy.Enabled = false;
                    CntxtMenuScratchDel.Enabled = false;
                }
            }
            // A cut with a selection puts text on the clipboard, so paste is normally enabled
            // afterwards.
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
            // As in the other handlers, the undo controls are switched on when CanUndo is true and
            // otherwise keep their state.
            if (TextBoxScratch.CanUndo)
            {
                MenuEditUndo.Enabled = true;
                ToolbarScratchUnDo.Enabled = true;
                CntxtMenuScratchUndo.Enabled = true;
            }
        }
    }
}
