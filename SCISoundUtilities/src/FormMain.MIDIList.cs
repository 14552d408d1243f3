using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SCI_Sound_Utilities
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Adds every .mid file found directly in one chosen folder to the list, skipping paths
        /// already listed, then reports what happened and resets the list and player controls. A
        /// project has to be open first.
        /// </summary>
        void ButtonAddMIDIFolder_Click(System.Object sender, System.EventArgs e)
        {
            string Result;
            string FilePath;
            int Duplicates = 0;
            int Added = 0;
            string FileToAdd = "";

            // The project folder is the dialog's starting point, so nothing is done until a
            // project is open.
            if (string.IsNullOrEmpty(Variables.ProjectFolderPath))
            {
                Result = "No Project has been opened, yet. Please open " + Environment.NewLine + "an existing project or create a new one.";
                MessageBox.Show(Result, "No Opened Project", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                StatusMessage.Text = "No Opened Project";
                return;
            }

            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

            string thefolder = null;
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            folderBrowserDialog.SelectedPath = Variables.ProjectFolderPath;
            folderBrowserDialog.Description = "Select Input Files Folder";
            // Only Cancel stops here; any other dialog result goes on with the selected path.
            if (folderBrowserDialog.ShowDialog() == DialogResult.Cancel)
            {
                StatusMessage.Text = "Browse canceled";
                return;
            }
            thefolder = folderBrowserDialog.SelectedPath.ToString();

            StatusMessage.Text = "Adding MIDI files in " + thefolder + " to list";

            DirectoryInfo di = new DirectoryInfo(thefolder);

            // DirectoryInfo.GetFiles lists only the folder itself, not its subfolders; the
            // extension test ignores case, so .mid, .MID and .Mid all pass.
            FileInfo[] fiArr = Array.FindAll(di.GetFiles(), midFile => midFile.Extension.Equals(".MID", StringComparison.OrdinalIgnoreCase));
            FileInfo f = null;

            string DupedFileName = "";
            foreach (FileInfo file in fiArr)
            {
                f = file;
                Console.WriteLine("File Name: {0}", f.Name);
                Console.WriteLine("File Full Name: {0}", f.FullName);
                Console.WriteLine("File Extension: {0}", f.Extension);
                FilePath = Path.Combine(thefolder, f.Name);
                // The file may have been removed since the folder was listed.
                if (File.Exists(f.FullName))
                {
                    foreach (ListViewItem item in MIDIList.Items)
                    {
                        // Duplicates are found by an exact, case-sensitive match on the path in
                        // the first column.
                        if (item.SubItems[0].Text == f.FullName)
                        {
                            Duplicates++;
                            DupedFileName = f.FullName.ToString();
                            // The jump skips the rest of this file only; the label ends the outer
                            // loop body, so the next file is still processed.
                            goto DoneWithThisOuterLoop;
                        }
                    }
                    Added++;
                    FileToAdd = FilePath;
                    Microsoft.VisualBasic.FileSystem.FileLen(FileToAdd);

                    FileInfo fileinfo = new FileInfo(f.FullName);
                    // The size column is in kilobytes to two places, rounded half away from zero:
                    // 1000 bytes is 0.9765625 KB and shows as 0.98. The text uses the current
                    // culture's decimal separator.
                    decimal length = (decimal)fileinfo.Length / 1024;
                    decimal roundedLength = Decimal.Round(length, 2, MidpointRounding.AwayFromZero);

                    // The item text is the full path, which the duplicate checks and the
                    // ToString-based lookups rely on.
                    ListViewItem newItem = MIDIList.Items.Add(FilePath);
                    newItem.StateImageIndex = 3;
                    newItem.SubItems.Add(roundedLength.ToString());
                }
            DoneWithThisOuterLoop:;
            }

            if (Added <= 0) StatusMessage.Text = "No MIDI files added";
            // With exactly one file added, the status names it by its full path.
            if (Added == 1) StatusMessage.Text = FileToAdd + " added";
            if (Added > 1) StatusMessage.Text = Added + " MIDI files added";
            // A single duplicate is named; several give a summary that depends on whether anything
            // new was added.
            if (Duplicates == 1)
            {
                MessageBox.Show(DupedFileName + " has already been added.");
            }

            if (Duplicates > 1)
            {
                if (Added == 0)
                {
                    MessageBox.Show("All items have already been added.");
                }
                else
                {
                    MessageBox.Show("Some items have already been added.");
                }
            }

            // An empty list turns off every list and player control and returns before the
            // selection checks.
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
                StatusMessage.Text = "No MIDI files in list";
                return;
            }
            else
            {
                ButtonMIDIListClear.Enabled = true;
                CntxtMenuMIDIListClear.Enabled = true;
                ButtonMid2SndConvert.Enabled = true;
            }
            // With items but no selection, only Clear and Convert stay available.
            if (MIDIList.SelectedItems.Count < 1)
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
                return;
            }

            else
            {
                ButtonMIDIListRemove.Enabled = true;
                CntxtMenuMIDIListPreview.Enabled = true;
                CntxtMenuMIDIListStop.Enabled = true;
                CntxtMenuMIDIListEdit.Enabled = true;
                CntxtMenuMIDIListRemove.Enabled = true;

                ButtonMIDIListClear.Enabled = true;
                CntxtMenuMIDIListClear.Enabled = true;

                CntxtMenuMIDIListProp.Enabled = true;

                ButtonMIDIStop.Enabled = true;
                ButtonMIDIPlay.Enabled = true;
                int itemIndex = 0;
                // The focused item is preferred and the first selected item is the fallback. Next
                // is off when this is the last item and Back when it is the first: with 5 items,
                // index 4 gives 5 > 4, so Next is off.
                itemIndex = (MIDIList.FocusedItem ?? MIDIList.SelectedItems[0]).Index;
                int theend = 0;
                theend = MIDIList.Items.Count - 1;
                itemIndex = itemIndex + 1;
                if ((itemIndex > theend))
                {
                    ButtonMIDINext.Enabled = false;
                }
                else
                {
                    ButtonMIDINext.Enabled = true;
                }
                // The index is put back so the Back test uses the item's own position.
                itemIndex = itemIndex - 1;
                if (itemIndex == 0)
                {
                    ButtonMIDIBack.Enabled = false;
                }
                else
                {
                    ButtonMIDIBack.Enabled = true;
                }
            }

        }

        void ButtonMIDIListRemove_Click(System.Object sender, System.EventArgs e)
        {
            string FileToRemove;
            int itemIndex = 0;
            string itemText;

            int msPosition = 0;
            foreach (ListViewItem lvItem in MIDIList.SelectedItems)
            {
                itemText = null;
                // ListViewItem.ToString gives "ListViewItem: {text}"; removing the braces and the
                // "ListView" and "Item: " pieces leaves the item's text, which is then compared
                // with the current file.
                itemText = lvItem.ToString();
                itemText = itemText.Replace("}", "");
                itemText = itemText.Replace("{", "");
                itemText = itemText.Replace("ListView", "");
                itemText = itemText.Replace("Item: ", "");
                FileToRemove = itemText;
                // If the file being removed is the one loaded for preview, playback is rewound and
                // stopped and the current file is cleared before its item goes away.
                if (FileToRemove == Variables.MIDIFile)
                {
                    msPosition = 0;
                    // Setting milliseconds, playing from 0 and then stopping leaves the device
                    // stopped at the start of the file.
                    retVal = mciSendString("set MyMIDI time format ms", null, 0, IntPtr.Zero);
                    retVal = mciSendString("play MyMIDI from " + msPosition, null, 0, IntPtr.Zero);
                    retVal = mciSendString("stop MyMIDI", null, 0, IntPtr.Zero);
                    PPState = "Stopped";
                    Variables.MIDIFile = "";
                }
            }

            // Removal happens in a second pass, after every selected item has been checked against
            // the current file.
            foreach (ListViewItem lvItem in MIDIList.SelectedItems)
            {
                string MIDIRemoved;
                MIDIRemoved = null;
                MIDIRemoved = lvItem.ToString();
                MIDIRemoved = MIDIRemoved.Replace("}", "");
                MIDIRemoved = MIDIRemoved.Replace("{", "");
                MIDIRemoved = MIDIRemoved.Replace("ListView", "");
                MIDIRemoved = MIDIRemoved.Replace("Item: ", "");

                lvItem.Remove();
                // With several items removed, the status keeps only the last one's name.
                StatusMessage.Text = MIDIRemoved + " removed";
            }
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
            else if (MIDIList.SelectedItems.Count <= 0)
            {
                ButtonMIDIListRemove.Enabled = false;
                ButtonMIDIListClear.Enabled = true;
                CntxtMenuMIDIListPreview.Enabled = false;
                CntxtMenuMIDIListStop.Enabled = false;
                CntxtMenuMIDIListEdit.Enabled = false;
                CntxtMenuMIDIListRemove.Enabled = false;
                CntxtMenuMIDIListClear.Enabled = true;
                CntxtMenuMIDIListProp.Enabled = false;
                ButtonMIDIBack.Enabled = false;
                ButtonMIDIStop.Enabled = false;
                ButtonMIDIPause.Enabled = false;
                ButtonMIDIPlay.Enabled = false;
                ButtonMIDINext.Enabled = false;
                ButtonMIDIMute.Enabled = false;
                ButtonMid2SndConvert.Enabled = true;

            }
            else
            {
                // Something is selected! Enable ButtonRemove...
                ButtonMIDIListRemove.Enabled = true;
                ButtonMIDIListClear.Enabled = true;
                CntxtMenuMIDIListPreview.Enabled = true;
                CntxtMenuMIDIListStop.Enabled = true;
                CntxtMenuMIDIListEdit.Enabled = true;
                CntxtMenuMIDIListRemove.Enabled = true;
                CntxtMenuMIDIListClear.Enabled = true;
                CntxtMenuMIDIListProp.Enabled = true;

                ButtonMIDIStop.Enabled = true;
                ButtonMIDIPlay.Enabled = true;
                ButtonMid2SndConvert.Enabled = true;

                itemIndex = (MIDIList.FocusedItem ?? MIDIList.SelectedItems[0]).Index;
                int theend = 0;
                theend = MIDIList.Items.Count - 1;
                itemIndex = itemIndex + 1;
                if ((itemIndex > theend))
                {
                    ButtonMIDINext.Enabled = false;
                }
                else
                {
                    ButtonMIDINext.Enabled = true;
                }
                itemIndex = itemIndex - 1;
                if (itemIndex == 0)
                {
                    ButtonMIDIBack.Enabled = false;
                }
                else
                {
                    ButtonMIDIBack.Enabled = true;
                }
            }
            // Focus goes back to the list so the keyboard keeps working on it.
            MIDIList.Focus();
        }

        void ButtonMIDIListClear_Click(System.Object sender, System.EventArgs e)
        {
            int itemIndex = 0;

            int msPosition = 0;
            // Playback is stopped before clearing, since the loaded file will no longer be in the
            // list.
            retVal = mciSendString("set MyMIDI time format ms", null, 0, IntPtr.Zero);
            retVal = mciSendString("play MyMIDI from " + msPosition, null, 0, IntPtr.Zero);
            retVal = mciSendString("stop MyMIDI", null, 0, IntPtr.Zero);
            PPState = "Stopped";
            MIDIList.Items.Clear();
            StatusMessage.Text = "List cleared";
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

            else if (MIDIList.SelectedItems.Count <= 0)
            {
                ButtonMIDIListRemove.Enabled = false;
                ButtonMIDIListClear.Enabled = true;
                CntxtMenuMIDIListPreview.Enabled = false;
                CntxtMenuMIDIListStop.Enabled = false;
                CntxtMenuMIDIListEdit.Enabled = false;
                CntxtMenuMIDIListRemove.Enabled = false;
                CntxtMenuMIDIListClear.Enabled = true;
                CntxtMenuMIDIListProp.Enabled = false;
                ButtonMIDIBack.Enabled = false;
                ButtonMIDIStop.Enabled = false;
                ButtonMIDIPause.Enabled = false;
                ButtonMIDIPlay.Enabled = false;
                ButtonMIDINext.Enabled = false;
                ButtonMIDIMute.Enabled = false;
                ButtonMid2SndConvert.Enabled = true;

            }
            else
            {
                // Something is selected! Enable ButtonRemove...
                ButtonMIDIListRemove.Enabled = true;
                ButtonMIDIListClear.Enabled = true;
                CntxtMenuMIDIListPreview.Enabled = true;
                CntxtMenuMIDIListStop.Enabled = true;
                CntxtMenuMIDIListEdit.Enabled = true;
                CntxtMenuMIDIListRemove.Enabled = true;
                CntxtMenuMIDIListClear.Enabled = true;
                CntxtMenuMIDIListProp.Enabled = true;

                ButtonMIDIStop.Enabled = true;
                ButtonMIDIPlay.Enabled = true;

                ButtonMid2SndConvert.Enabled = true;
                itemIndex = (MIDIList.FocusedItem ?? MIDIList.SelectedItems[0]).Index;
                int theend = 0;
                theend = MIDIList.Items.Count - 1;
                itemIndex = itemIndex + 1;
                if ((itemIndex > theend))
                {
                    ButtonMIDINext.Enabled = false;
                }
                else
                {
                    ButtonMIDINext.Enabled = true;
                }
                itemIndex = itemIndex - 1;
                if (itemIndex == 0)
                {
                    ButtonMIDIBack.Enabled = false;
                }
                else
                {
                    ButtonMIDIBack.Enabled = true;
                }
            }
            MIDIList.Focus();
        }

        /// <summary>
        /// Sorts the list by the clicked column, toggling between ascending and descending on
        /// repeated clicks of the same column and marking the direction with an arrow in its
        /// header.
        /// </summary>
        void MIDIList_ColumnClick(System.Object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // No arrow head on any column? Sort ascending...		
            ColumnHeader new_sorting_column = MIDIList.Columns[e.Column];

            // New column arrow is sorting ascending...		
            SortOrder sort_order = SortOrder.None;
            // The first click on any column sorts ascending.
            if (m_SortingColumn == null)
            {
                sort_order = SortOrder.Ascending;
            }
            else
            {
                if (new_sorting_column.Equals(m_SortingColumn))
                {
                    // The arrow suffix on the header text is the only record of the current
                    // direction: a header ending in " ˄" flips to descending, anything else goes
                    // ascending.
                    if (m_SortingColumn.Text.EndsWith(" ˄", StringComparison.Ordinal))
                    {
                        sort_order = SortOrder.Descending;
                    }
                    else
                    {
                        sort_order = SortOrder.Ascending;
                    }
                }
                else
                {
                    // Switching to another column always starts ascending again.
                    sort_order = SortOrder.Ascending;
                }
                // Both markers are stripped from the old column before a new one is added, so
                // repeated clicks never stack arrows; when the same column is clicked again, its
                // marker is added back below.
                m_SortingColumn.Text = m_SortingColumn.Text.Replace(" ˄", "");
                m_SortingColumn.Text = m_SortingColumn.Text.Replace(" ˅", "");
            }

            m_SortingColumn = new_sorting_column;

            // Display the new sort order...
            if (sort_order == SortOrder.Ascending)
            {
                m_SortingColumn.Text = m_SortingColumn.Text + " ˄";
            }
            else
            {
                m_SortingColumn.Text = m_SortingColumn.Text + " ˅";
            }

            // Create a comparer...
            MIDIList.ListViewItemSorter = new ClassListviewSorter(e.Column, sort_order);
            // Sort...
            MIDIList.Sort();
        }

        /// <summary>
        /// Only file drops are accepted; anything else shows the no-drop cursor, and the drop
        /// handler checks the format again.
        /// </summary>
        void MIDIList_DragEnter(System.Object sender, DragEventArgs e)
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
        /// Adds dropped files and the .mid files directly inside dropped folders, skipping paths
        /// already listed, then reports and resets the controls.
        /// </summary>
        void MIDIList_DragDrop(System.Object sender, DragEventArgs e)
        {
            //--- process the dragged-and-dropped on to the ListView ---//
            string itemFound = "";
            int itemIndex = 0;
            int Added = 0;
            int Duplicates = 0;

            // The current file is cleared and then ends up as the last path taken from the drop,
            // which the single-file status message names.
            Variables.MIDIFile = "";

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] filesOrDirectories = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string filepath in filesOrDirectories)
                {
                    // File.GetAttributes throws for a path that does not exist.
                    FileAttributes attr = File.GetAttributes(filepath);

                    //detect whether its a directory or file
                    if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        // A one-element array, so this loop runs once, for the dropped folder.
                        string[] sourceFilesOrDirectories = { filepath };
                        foreach (string sourceDirectory in sourceFilesOrDirectories)
                        {
                            DirectoryInfo di = new DirectoryInfo(sourceDirectory);
                            // As with the folder button, only the folder's own files are listed
                            // and the extension test ignores case.
                            FileInfo[] fiArr = Array.FindAll(di.GetFiles(), midFile => midFile.Extension.Equals(".MID", StringComparison.OrdinalIgnoreCase));
                            FileInfo f = null;
                            foreach (FileInfo file in fiArr)
                            {
                                f = file;
                                string FilePath;
                                FilePath = Path.Combine(filepath, f.Name);
                                FileInfo fileinfo = new FileInfo(FilePath);
                                decimal length = (decimal)fileinfo.Length / 1024;
                                decimal roundedLength = Decimal.Round(length, 2, MidpointRounding.AwayFromZero);

                                if (!MIDIList.Items.ToString().Contains(FilePath) && File.Exists(FilePath))
                                {
                                    foreach (ListViewItem item in MIDIList.Items)
                                    {
                                        if (item.SubItems[0].Text == FilePath)
                                        {
                                            Duplicates++;
                                            itemFound = FilePath.ToString();
                                            // Skips only this file; the label ends the loop over
                                            // the folder's files.
                                            goto DoneWithThisDirectory;
                                        }
                                    }
                                    Variables.MIDIFile = FilePath;

                                    Added++;
                                    ListViewItem newItem = MIDIList.Items.Add(FilePath);
                                    newItem.StateImageIndex = 3;
                                    newItem.SubItems.Add(roundedLength.ToString());

                                }
                            DoneWithThisDirectory:;
                            }
                        }
                    }
                    else
                    {
                        // A dropped file is checked for duplicates before its extension, so a
                        // listed path dropped again counts as a duplicate.
                        foreach (ListViewItem item in MIDIList.Items)
                        {
                            if (item.SubItems[0].Text == filepath)
                            {
                                Duplicates++;
                                itemFound = filepath.ToString();
                                // Skips only this dropped path; the label ends the outer loop
                                // body.
                                goto DoneWithThisOuterLoop;
                            }
                        }
                        Variables.MIDIFile = filepath;
                        string itemExtension = null;
                        itemExtension = Path.GetExtension(filepath);
                        // This test is case-sensitive: only these three spellings of the extension
                        // are taken.
                        if ((itemExtension == ".MID" | itemExtension == ".Mid" | itemExtension == ".mid"))
                        {

                            FileInfo fileinfo = new FileInfo(filepath);
                            decimal length = (decimal)fileinfo.Length / 1024;
                            decimal roundedLength = Decimal.Round(length, 2, MidpointRounding.AwayFromZero);
                            // The dropped path is used as given for the item text.
                            ListViewItem newItem = MIDIList.Items.Add(filepath);
                            newItem.StateImageIndex = 3;

                            newItem.SubItems.Add(roundedLength.ToString());

                            Added++;
                        }
                    }
                DoneWithThisOuterLoop:;
                }
            }

            if (Added >= 0)
            {
                StatusMessage.Text = "No MIDI files added";
            }
            if (Added == 1)
            {
                StatusMessage.Text = Variables.MIDIFile + " added";
            }
            if (Added > 1)
            {
                StatusMessage.Text = Added + " MIDI files added";
            }
            if (Duplicates == 1)
            {
                MessageBox.Show(itemFound + " has already been added.");
            }

            if (Duplicates > 1)
            {
                if (Added == 0)
                {
                    MessageBox.Show("All items have already been added.");
                }
                else
                {
                    MessageBox.Show("Some items have already been added.");
                }
            }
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
            else if (MIDIList.SelectedItems.Count <= 0)
            {
                ButtonMIDIListClear.Enabled = true;
                CntxtMenuMIDIListClear.Enabled = true;
                ButtonMid2SndConvert.Enabled = true;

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

                ButtonMIDIListClear.Enabled = true;
                CntxtMenuMIDIListClear.Enabled = true;

                CntxtMenuMIDIListProp.Enabled = true;
                ButtonMIDIStop.Enabled = true;
                ButtonMIDIPlay.Enabled = true;
                ButtonMid2SndConvert.Enabled = true;
                itemIndex = (MIDIList.FocusedItem ?? MIDIList.SelectedItems[0]).Index;
                int theend = 0;
                theend = MIDIList.Items.Count - 1;
                itemIndex = itemIndex + 1;
                if ((itemIndex > theend))
                {
                    ButtonMIDINext.Enabled = false;
                }
                else
                {
                    ButtonMIDINext.Enabled = true;
                }
                itemIndex = itemIndex - 1;
                if (itemIndex == 0)
                {
                    ButtonMIDIBack.Enabled = false;
                }
                else
                {
                    ButtonMIDIBack.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Any change of selection stops the preview and clears the current file; the current file
        /// is then set again from the selection.
        /// </summary>
        void MIDIList_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            MIDIList.Focus();
            int msPosition = 0;
            retVal = mciSendString("set MyMIDI time format ms", null, 0, IntPtr.Zero);
            retVal = mciSendString("play MyMIDI from " + msPosition, null, 0, IntPtr.Zero);
            retVal = mciSendString("stop MyMIDI", null, 0, IntPtr.Zero);
            PPState = "Stopped";
            StatusMessage.Text = "";
            Variables.MIDIFile = "";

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

                StatusMessage.Text = "No MIDI files in list";

                return;
            }
            else
            {
                ButtonMIDIListClear.Enabled = true;
                CntxtMenuMIDIListClear.Enabled = true;
                ButtonMid2SndConvert.Enabled = true;
            }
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
                StatusMessage.Text = "No MIDI selected";


            }
            else
            {
                // Something is selected! Enable ButtonRemove...
                ButtonMIDIListRemove.Enabled = true;

                CntxtMenuMIDIListPreview.Enabled = true;
                CntxtMenuMIDIListStop.Enabled = true;
                CntxtMenuMIDIListEdit.Enabled = true;
                CntxtMenuMIDIListRemove.Enabled = true;
                CntxtMenuMIDIListClear.Enabled = true;
                CntxtMenuMIDIListProp.Enabled = true;

                ButtonMIDIStop.Enabled = true;
                ButtonMIDIPlay.Enabled = true;
                int itemIndex = 0;
                itemIndex = (MIDIList.FocusedItem ?? MIDIList.SelectedItems[0]).Index;
                int theend = 0;
                theend = MIDIList.Items.Count - 1;
                itemIndex = itemIndex + 1;
                if ((itemIndex > theend))
                {
                    ButtonMIDINext.Enabled = false;
                }
                else
                {
                    ButtonMIDINext.Enabled = true;
                }
                itemIndex = itemIndex - 1;
                if (itemIndex == 0)
                {
                    ButtonMIDIBack.Enabled = false;
                }
                else
                {
                    ButtonMIDIBack.Enabled = true;
                }

                foreach (ListViewItem lvItem in MIDIList.SelectedItems)
                {
                    // With several items selected, the current file ends as the last one in
                    // SelectedItems order; the item text is recovered from ToString as in removal.
                    Variables.MIDIFile = lvItem.ToString();
                    Variables.MIDIFile = Variables.MIDIFile.Replace("}", "");
                    Variables.MIDIFile = Variables.MIDIFile.Replace("{", "");
                    Variables.MIDIFile = Variables.MIDIFile.Replace("ListView", "");
                    Variables.MIDIFile = Variables.MIDIFile.Replace("Item: ", "");

                    // Several selected items give a count, a single one its path.
                    if (MIDIList.SelectedItems.Count > 1)
                    {
                        StatusMessage.Text = MIDIList.SelectedItems.Count + " MIDI files selected";
                    }
                    else
                    {


                        StatusMessage.Text = Variables.MIDIFile + " selected";
                    }
                }
            }
        }

        void MIDIList_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {

            MIDIList.Focus();
            int msPosition = 0;

            // Every key press, arrows and Return included, rewinds and stops the current preview
            // first; Return then opens and plays again below.
            retVal = mciSendString("set MyMIDI time format ms", null, 0, IntPtr.Zero);
            retVal = mciSendString("play MyMIDI from " + msPosition, null, 0, IntPtr.Zero);
            retVal = mciSendString("stop MyMIDI", null, 0, IntPtr.Zero);
            PPState = "Stopped";




            int itemIndex = 0;
            ListViewItem itemToRemove;

            string MIDIRemoved;

            // KeyData includes the modifier keys, so only a plain Delete removes items;
            // Shift+Delete or Ctrl+Delete does not.
            if ((e.KeyData == Keys.Delete))
            {
                itemToRemove = null;
                foreach (ListViewItem lvItem in MIDIList.SelectedItems)
                {
                    itemToRemove = lvItem;
                    MIDIRemoved = itemToRemove.ToString();
                    MIDIRemoved = MIDIRemoved.Replace("}", "");
                    MIDIRemoved = MIDIRemoved.Replace("{", "");
                    MIDIRemoved = MIDIRemoved.Replace("ListView", "");
                    MIDIRemoved = MIDIRemoved.Replace("Item: ", "");
                    Variables.MIDIFile = MIDIRemoved;

                    MIDIList.SelectedItems[itemIndex].Remove();
                    StatusMessage.Text = MIDIRemoved + " removed from list";
                }
            }


            // The current file is cleared after any key, not only after a delete.
            Variables.MIDIFile = "";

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
            else if (MIDIList.SelectedItems.Count <= 0)
            {
                ButtonMIDIListRemove.Enabled = false;
                ButtonMIDIListClear.Enabled = true;
                CntxtMenuMIDIListPreview.Enabled = false;
                CntxtMenuMIDIListStop.Enabled = false;
                CntxtMenuMIDIListEdit.Enabled = false;
                CntxtMenuMIDIListRemove.Enabled = false;
                CntxtMenuMIDIListClear.Enabled = true;
                CntxtMenuMIDIListProp.Enabled = false;
                ButtonMIDIBack.Enabled = false;
                ButtonMIDIStop.Enabled = false;
                ButtonMIDIPause.Enabled = false;
                ButtonMIDIPlay.Enabled = false;
                ButtonMIDINext.Enabled = false;
                ButtonMIDIMute.Enabled = false;
                ButtonMid2SndConvert.Enabled = true;
            }
            else
            {
                // Something is selected! Enable ButtonRemove...
                ButtonMIDIListRemove.Enabled = true;
                ButtonMIDIListClear.Enabled = true;
                CntxtMenuMIDIListPreview.Enabled = true;
                CntxtMenuMIDIListStop.Enabled = true;
                CntxtMenuMIDIListEdit.Enabled = true;
                CntxtMenuMIDIListRemove.Enabled = true;
                CntxtMenuMIDIListClear.Enabled = true;
                CntxtMenuMIDIListProp.Enabled = true;

                ButtonMIDIStop.Enabled = true;
                ButtonMIDIPlay.Enabled = true;
                ButtonMid2SndConvert.Enabled = true;

                itemIndex = (MIDIList.FocusedItem ?? MIDIList.SelectedItems[0]).Index;
                int theend = 0;
                theend = MIDIList.Items.Count - 1;
                itemIndex = itemIndex + 1;
                if ((itemIndex > theend))
                {
                    ButtonMIDINext.Enabled = false;
                }
                else
                {
                    ButtonMIDINext.Enabled = true;
                }
                itemIndex = itemIndex - 1;
                if (itemIndex == 0)
                {
                    ButtonMIDIBack.Enabled = false;
                }
                else
                {
                    ButtonMIDIBack.Enabled = true;
                }
            }

            // KeyCode ignores modifiers, so Return previews whether or not Shift, Ctrl or Alt is
            // held.
            if ((e.KeyCode == Keys.Return))
            {

                // With several items selected each is opened in turn, so only the last one in the
                // selection is left playing.
                foreach (ListViewItem lvItem in MIDIList.SelectedItems)
                {
                    Variables.MIDIFile = lvItem.Text;

                    // The quotes keep a path with spaces together as one argument of the MCI
                    // command string.
                    mediaFile = '"' + Variables.MIDIFile + '"';

                    // The alias is closed before it is opened again, because one alias can name
                    // only one open device at a time.
                    retVal = mciSendString("close MyMIDI", null, 0, IntPtr.Zero);


                    // The file is opened with the MIDI sequencer device under the alias MyMIDI,
                    // which every other command here addresses.
                    retVal = mciSendString("open " + mediaFile + " type sequencer alias MyMIDI ", null, 0, IntPtr.Zero);

                    // The unquoted path is put back for the status text.
                    mediaFile = Variables.MIDIFile;
                    // The volume is read from MIDIVolume at the moment playback starts.
                    retVal = mciSendString("setaudio MyMIDI volume to " + MIDIVolume.Value, null, 0, IntPtr.Zero);

                    try
                    {

                        retVal = mciSendString("play MyMIDI", null, 0, IntPtr.Zero);


                        PPState = "Play";
                        ButtonMIDIPlay.Enabled = true;
                        ButtonMIDIStop.Enabled = true;
                        StatusMessage.Text = "Previewing " + mediaFile;
                    }

                    catch (Exception ex)
                    {
                        StatusMessage.Text = "Error: " + ex.Message;

                        string Result = "Error: " + ex.Message;
                        MessageBox.Show(Result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }


                }
            }
        }

        void MIDIList_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
    }
}
