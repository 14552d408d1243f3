/*
 * Keeps the scratch pad's edit, save, print, clear, undo and redo items in step with its text box,
 * and routes the Edit menu, View menu, Help and editor buttons. The items sit in three places: the
 * Edit menu, the scratch toolbar and the scratch context menu. Each scratch handler except Copy
 * first does its own action, then runs the same three-part update. That update sets the text items
 * from whether the box is empty and anything is selected, the Paste items from whether the
 * clipboard holds text, and the Undo items from CanUndo. The box's click, key and mouse handlers
 * run that update too, so the items follow typing and selecting. Edit menu commands dispatch on
 * the selected tab index, and editor paths and the Keep Notes choice are read from or written to
 * the current user's registry key.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;


namespace SCI_Sound_Utilities
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Copies the selected text to the clipboard. It runs no item update itself, so the Paste
        /// items keep the state from the last update until the next click, key or mouse event in
        /// the box.
        /// </summary>
        private void ToolbarScratchCopy_Click(object sender, EventArgs e)
        {
            // Only a selection of at least one character is copied; with only a caret, the
            // clipboard is left as it was.
            if (TextBoxScratch.SelectionLength > 0)
            {
                TextBoxScratch.Copy();
            }
        }

        /// <summary>
        /// Pastes clipboard text at the caret, replacing any selection, then recomputes every
        /// scratch item from the new contents. For example, with "abc" fully selected and "xy" on
        /// the clipboard, the box ends as "xy" with the caret after "y" and SelectionLength 0, so
        /// Cut, Copy and Delete go off while Select All, Save, Print and Clear go on.
        /// </summary>
        private void ToolbarScratchPaste_Click(object sender, EventArgs e)
        {
            // Paste is tried only when the clipboard holds text, so an image or file list on the
            // clipboard leaves the box unchanged.
            if (Clipboard.ContainsText() == true)
            {
                TextBoxScratch.Paste();
            }

            // Empty box: every item that needs text to act on (cut, copy, delete, select all,
            // save, print, clear) is turned off in the Edit menu, the toolbar and the context menu
            // alike. Paste and Undo are settled by the later tests, not here.
            if (String.IsNullOrEmpty(TextBoxScratch.Text))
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
                // Non-empty box: the items that act on the whole text come on whatever the
                // selection; Cut, Copy and Delete wait for the selection test below.
                MenuEditSelectAll.Enabled = true;
                ToolbarScratchSave.Enabled = true;
                ToolbarScratchPrint.Enabled = true;
                ToolbarScratchSelectAll.Enabled = true;
                ToolbarScratchClear.Enabled = true;
                CntxtMenuScratchSelectAll.Enabled = true;
                // Cut, Copy and Delete need at least one highlighted character. With "abc" in the
                // box and only a caret after "b", SelectionLength is 0 and all nine of these items
                // go off.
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

            // Paste items follow the clipboard, not the box, so they are recomputed on every
            // update even when the text has not changed.
            if (Clipboard.ContainsText() == true)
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

            // Undo items are only ever switched on here; when CanUndo is false they keep whatever
            // state they already had.
            if (TextBoxScratch.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarScratchUnDo.Enabled = true;
                CntxtMenuScratchUndo.Enabled = true;
            }
        }

        /// <summary>
        /// Undoes the box's last edit when there is one, refreshes every item, and then turns on
        /// all three Redo items.
        /// </summary>
        private void ToolbarScratchUnDo_Click(object sender, EventArgs e)
        {
            // The CanUndo guard means a click with no undo history changes no text but still runs
            // the full update below.
            if (TextBoxScratch.CanUndo == true)
            {
                TextBoxScratch.Undo();
                // Print follows whether the undo left any text; the full update below sets Print
                // again by the same empty test.
                if (!String.IsNullOrEmpty(TextBoxScratch.Text))
                {
                    ToolbarScratchPrint.Enabled = true;
                }
                else
                {
                    ToolbarScratchPrint.Enabled = false;
                }
            }

            if (String.IsNullOrEmpty(TextBoxScratch.Text))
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

            if (Clipboard.ContainsText() == true)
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

            if (TextBoxScratch.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarScratchUnDo.Enabled = true;
                CntxtMenuScratchUndo.Enabled = true;
            }

            // The Redo items are turned on after every Undo click, whether or not an undo actually
            // ran.
            MenuEditRedo.Enabled = true;
            ToolbarScratchReDo.Enabled = true;
            CntxtMenuScratchRedo.Enabled = true;
        }

        /// <summary>
        /// Asks the box to redo by sending it a keystroke instead of calling a method on it, then
        /// refreshes the items.
        /// </summary>
        private void ToolbarScratchReDo_Click(object sender, EventArgs e)
        {
            // Focus comes first because SendKeys delivers keys to whichever control has focus.
            // When the click came from the toolbar or the menu, the keystroke would otherwise go
            // elsewhere.
            TextBoxScratch.Focus();
            // In SendKeys notation ^ is Ctrl and + is Shift, so this is Ctrl+Shift+Z. Send returns
            // without waiting for the box to handle the keys, so the update below reads the box as
            // it is when that code runs.
            SendKeys.Send("^+z");
            if (String.IsNullOrEmpty(TextBoxScratch.Text))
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

            if (Clipboard.ContainsText() == true)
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

            // As in the other handlers, the Undo items are turned on when CanUndo holds and
            // otherwise left as they were.
            if (TextBoxScratch.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarScratchUnDo.Enabled = true;
                CntxtMenuScratchUndo.Enabled = true;
            }
        }

        /// <summary>
        /// Highlights the whole text and then refreshes the items for that selection.
        /// </summary>
        private void ToolbarScratchSelectAll_Click(object sender, EventArgs e)
        {
            TextBoxScratch.SelectAll();
            // After SelectAll, SelectionLength equals the text length. For example, "hello" gives
            // SelectionLength 5, so a non-empty box always reaches the branch that turns Cut, Copy
            // and Delete on. An empty box has nothing to select and takes the all-off branch.
            if (String.IsNullOrEmpty(TextBoxScratch.Text))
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

            if (Clipboard.ContainsText() == true)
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

            if (TextBoxScratch.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarScratchUnDo.Enabled = true;
                CntxtMenuScratchUndo.Enabled = true;
            }
        }

        /// <summary>
        /// Removes the selected characters as an edit the box can undo, then updates the items.
        /// With nothing selected the text is left alone and only the items are updated.
        /// </summary>
        private void ToolbarScratchDelete_Click(object sender, EventArgs e)
        {
            if (TextBoxScratch.SelectionLength > 0)
            {
                // Replacing the selection keeps the box's undo and leaves the caret where the
                // selection began. For example, with "abcdef", SelectionStart 2 and SelectionLength
                // 3, the result is "abf".
                TextBoxScratch.SelectedText = "";
            }

            // After a removal the selection is empty. If text remains, Cut, Copy and Delete go off
            // in the branch below. If the whole text was selected, the box is now empty and the
            // first branch turns off everything that needs text.
            if (String.IsNullOrEmpty(TextBoxScratch.Text))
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

            if (Clipboard.ContainsText() == true)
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

            // A deletion that ran is itself an edit the box can undo, so in that case the Undo
            // items come on here.
            if (TextBoxScratch.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarScratchUnDo.Enabled = true;
                CntxtMenuScratchUndo.Enabled = true;
            }
        }

        /// <summary>
        /// Empties the box, runs the usual update, and leaves Clear itself disabled at the end.
        /// </summary>
        private void ToolbarScratchClear_Click(object sender, EventArgs e)
        {
            TextBoxScratch.Clear();
            // Clear leaves Text empty, so this test takes the first branch after every call. Every
            // text item, Clear included, goes off.
            if (String.IsNullOrEmpty(TextBoxScratch.Text))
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

            if (Clipboard.ContainsText() == true)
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

            // Clearing does not turn the Undo items off; they come on here only if CanUndo is true
            // after the clear.
            if (TextBoxScratch.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarScratchUnDo.Enabled = true;
                CntxtMenuScratchUndo.Enabled = true;
            }

            // Clear ends disabled, matching the now empty box; it comes back on the next time an
            // update finds text.
            ToolbarScratchClear.Enabled = false;
        }

        /// <summary>
        /// Stores the Keep Notes choice under the current user's SCI Sound Utilities key, as a
        /// KeepNotes value of 0 when unchecked and 1 when checked. It is written on every change of
        /// the box.
        /// </summary>
        private void CheckBoxKeepNotes_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBoxKeepNotes.Checked == false)
            {
                // CreateSubKey opens the key, creating it if missing. The returned handle is
                // closed at once, because only the key's existence matters before SetValue writes
                // by full path.
                Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities").Close();
                // An int passed to Registry.SetValue is stored as a REG_DWORD, so readers get 0 or
                // 1 as a number, not text.
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "KeepNotes", 0);
            }
            // The two tests are opposites, so exactly one registry write runs for each change of
            // the check box.
            if (CheckBoxKeepNotes.Checked == true)
            {
                Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities").Close();
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "KeepNotes", 1);
            }
        }

        /// <summary>
        /// Refreshes all items after a click in the box. A click can move the caret or end a
        /// selection without changing text; a click that collapses a selection leaves
        /// SelectionLength 0, and Cut, Copy and Delete go off.
        /// </summary>
        private void TextBoxScratch_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(TextBoxScratch.Text))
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

            if (Clipboard.ContainsText() == true)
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

            if (TextBoxScratch.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarScratchUnDo.Enabled = true;
                CntxtMenuScratchUndo.Enabled = true;
            }
        }

        /// <summary>
        /// KeyDown fires before the pressed key's edit reaches the box, so this update reads the
        /// text and selection as they were before the key. Typing the first character into an empty
        /// box still leaves the text items off here; KeyUp then sees that character and turns them
        /// on.
        /// </summary>
        private void TextBoxScratch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the context menu's Undo and Redo are touched before the update. The Edit menu
            // and toolbar Redo items keep their state.
            if (TextBoxScratch.CanUndo == true)
            {
                CntxtMenuScratchUndo.Enabled = true;
            }
            // Any key press in the box turns the context menu's Redo on, whatever key it was.
            CntxtMenuScratchRedo.Enabled = true;

            if (String.IsNullOrEmpty(TextBoxScratch.Text))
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

            if (Clipboard.ContainsText() == true)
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

            if (TextBoxScratch.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarScratchUnDo.Enabled = true;
                CntxtMenuScratchUndo.Enabled = true;
            }
        }

        /// <summary>
        /// KeyUp fires after the key's edit is applied, so this update sees typed or deleted
        /// characters and any selection made with Shift and the arrow keys.
        /// </summary>
        private void TextBoxScratch_KeyUp(object sender, KeyEventArgs e)
        {
            if (String.IsNullOrEmpty(TextBoxScratch.Text))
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

            if (Clipboard.ContainsText() == true)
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

            if (TextBoxScratch.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarScratchUnDo.Enabled = true;
                CntxtMenuScratchUndo.Enabled = true;
            }
        }

        /// <summary>
        /// Refreshes all items when any mouse button is pressed in the box, using the text,
        /// selection and clipboard as they stand at the press.
        /// </summary>
        private void TextBoxScratch_MouseDown(object sender, MouseEventArgs e)
        {
            if (String.IsNullOrEmpty(TextBoxScratch.Text))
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

            if (Clipboard.ContainsText() == true)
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

            if (TextBoxScratch.CanUndo == true)
            {
                MenuEditUndo.Enabled = true;
                ToolbarScratchUnDo.Enabled = true;
                CntxtMenuScratchUndo.Enabled = true;
            }
        }

        #region Edit menu

        // Each Edit command does to the pane that is shown, the sound profile (tab 6) or the
        // scratch pad (tab 8), what that pane's toolbar button does. The other tabs have no text
        // to edit.

        private void MenuEditUndo_Click(object sender, EventArgs e)
        {
            // Both tests run, but SelectedIndex can match only one of them, so at most one handler
            // is called. On any other tab the command does nothing.
            if (TabControlConversion.SelectedIndex == 6)
                ToolbarSndPrfUndo_Click(sender, e);
            if (TabControlConversion.SelectedIndex == 8)
                ToolbarScratchUnDo_Click(sender, e);
        }

        /// <summary>
        /// On the scratch tab this goes through the keystroke-based redo, which moves focus into
        /// the scratch box before sending Ctrl+Shift+Z.
        /// </summary>
        private void MenuEditRedo_Click(object sender, EventArgs e)
        {
            if (TabControlConversion.SelectedIndex == 6)
                ToolbarSndPrfRedo_Click(sender, e);
            if (TabControlConversion.SelectedIndex == 8)
                ToolbarScratchReDo_Click(sender, e);
        }

        /// <summary>
        /// Cut goes to the cut handler of the sound profile or scratch toolbar, chosen by the tab
        /// shown.
        /// </summary>
        private void MenuEditCut_Click(object sender, EventArgs e)
        {
            if (TabControlConversion.SelectedIndex == 6)
                ToolbarSndPrfCut_Click(sender, e);
            if (TabControlConversion.SelectedIndex == 8)
                ToolbarScratchCut_Click(sender, e);
        }

        /// <summary>
        /// On the scratch tab nothing is copied without a selection, and no items are updated
        /// afterwards.
        /// </summary>
        private void MenuEditCopy_Click(object sender, EventArgs e)
        {
            if (TabControlConversion.SelectedIndex == 6)
                ToolbarSndPrfCopy_Click(sender, e);
            if (TabControlConversion.SelectedIndex == 8)
                ToolbarScratchCopy_Click(sender, e);
        }

        /// <summary>
        /// On the scratch tab the paste runs only when the clipboard holds text, but the item
        /// update runs either way.
        /// </summary>
        private void MenuEditPaste_Click(object sender, EventArgs e)
        {
            if (TabControlConversion.SelectedIndex == 6)
                ToolbarSndPrfPaste_Click(sender, e);
            if (TabControlConversion.SelectedIndex == 8)
                ToolbarScratchPaste_Click(sender, e);
        }

        /// <summary>
        /// On the scratch tab, Delete with no selection changes no text and only refreshes the
        /// items.
        /// </summary>
        private void MenuEditDelete_Click(object sender, EventArgs e)
        {
            if (TabControlConversion.SelectedIndex == 6)
                ToolbarSndPrfDelete_Click(sender, e);
            if (TabControlConversion.SelectedIndex == 8)
                ToolbarScratchDelete_Click(sender, e);
        }

        /// <summary>
        /// On the scratch tab, Select All on an empty box selects nothing and leaves the text items
        /// off.
        /// </summary>
        private void MenuEditSelectAll_Click(object sender, EventArgs e)
        {
            if (TabControlConversion.SelectedIndex == 6)
                ToolbarSndPrfSelectAll_Click(sender, e);
            if (TabControlConversion.SelectedIndex == 8)
                ToolbarScratchSelectAll_Click(sender, e);
        }

        #endregion

        #region View menu, Help and editor buttons

        /// <summary>
        /// Shows the project folder in the file browser; ToolbarBtnProjFoldr runs this too.
        /// </summary>
        private void MenuViewProjectFolder_Click(object sender, EventArgs e)
        {
            // The path is read when the item is clicked, so any change made to it since startup is
            // used.
            ShowFolder(Variables.ProjectFolderPath);
        }

        /// <summary>
        /// Shows the Captures folder set in Options; ToolbarBtnCapFoldr runs this too.
        /// </summary>
        private void MenuViewCaptures_Click(object sender, EventArgs e)
        {
            // Like the project folder, the Captures path is taken at click time and passed through
            // the same quoting.
            ShowFolder(Variables.Captures);
        }

        /// <summary>
        /// Shows the Library folder set in Options; ToolbarBtnLibrary runs this too.
        /// </summary>
        private void MenuViewLibrary_Click(object sender, EventArgs e)
        {
            // The Library path goes through the same quoting, so folder names with spaces open as
            // one location.
            ShowFolder(Variables.Library);
        }

        /// <summary>
        /// Shows the folder in the file browser, explorer.exe.
        /// </summary>
        private void ShowFolder(string folder)
        {
            // The quotes keep a path with spaces, such as C:\Sound Projects\Demo, as one argument
            // instead of splitting it at each space. Process.Start returns without waiting for the
            // browser window.
            Process.Start("explorer.exe", "\"" + folder + "\"");
        }

        /// <summary>
        /// Opens the help file the tabs use, at its start page; ToolbarBtnHelp runs this too.
        /// </summary>
        private void MenuHelpViewHelp_Click(object sender, EventArgs e)
        {
            // Given no topic, ShowHelp opens the file at its default page. The path is relative,
            // with no drive or program folder in front of it.
            Help.ShowHelp(this, "Docs\\SCI Sound Utilities.chm");
        }

        /// <summary>
        /// Starts the MIDI editor stored under AppPaths (chosen in Options).
        /// </summary>
        private void ToolbarBtnMIDIEditor_Click(object sender, EventArgs e)
        {
            // The path is read from the registry on every click, so a change made in Options
            // applies at once without a restart. GetValue returns the given default when the value
            // is missing and null when the AppPaths key is missing. Convert.ToString turns null
            // into an empty string, so either way no editor starts.
            Variables.MIDIEditor = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\AppPaths", "MIDIEditor", ""));
            // File.Exists is false for a missing file, for a folder path and for a path that
            // cannot be checked. Each of these ends with the not-found message on the status bar
            // instead of an exception.
            if (File.Exists(Variables.MIDIEditor))
                Process.Start(Variables.MIDIEditor);
            else
                StatusMessage.Text = "MIDI Editor not found";
        }

        /// <summary>
        /// Starts the audio editor stored under AppPaths (chosen in Options or from the WAV list).
        /// </summary>
        private void ToolbarBtnWAVEditor_Click(object sender, EventArgs e)
        {
            // Works the same way as the MIDI editor button, differing only in the value name read
            // and the status message shown.
            Variables.AudioEditor = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities\AppPaths", "AudioEditor", ""));
            if (File.Exists(Variables.AudioEditor))
                Process.Start(Variables.AudioEditor);
            else
                StatusMessage.Text = "Audio Editor not found";
        }

        /// <summary>
        /// Tools, SBANK: opens the front end for the bank librarian.
        /// </summary>
        private void MenuToolsSBANK_Click(object sender, EventArgs e)
        {
            // A new window is created on every click and no reference is kept, so several can be
            // open at once. Each one lives until its user closes it.
            FormSBANK frmSBANK = new FormSBANK();
            // Show returns at once, unlike ShowDialog, so the main form stays usable while the
            // window is open.
            frmSBANK.Show();
        }

        #endregion
    }
}
