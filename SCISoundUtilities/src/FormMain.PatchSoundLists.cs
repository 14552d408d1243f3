/*
 * Manages two file lists on the main form. The PATCH list is converted to .BNK files by running an
 * external Pat2Bnk tool once per item. The SOUND list is filled from a multi-select file dialog, a
 * folder browser or drag and drop. Every handler that changes a list or its selection then works
 * out which buttons and context menu entries are enabled, from whether the list has items and
 * whether any are selected, and writes the outcome to StatusMessage. Item names are recovered by
 * stripping wrapper text from ListViewItem.ToString, and the dialog and folder handlers require
 * Variables.ProjectFolderPath to be set first.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;

namespace SCI_Sound_Utilities
{
    // ===============================================================
	public partial class FormMain : System.Windows.Forms.Form // partial class
	{

		/// <summary>
		/// Refreshes the PATCH list controls on mouse press; MouseUp repeats the same steps so the
		/// state also matches the selection after the click is processed. An empty list disables
		/// everything, conversion included. A non-empty list enables Clear and Convert, and Remove
		/// and Properties follow whether anything is selected.
		/// </summary>
		private void PATCHList_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
            PATCHList.Focus();
			// Returning here skips the selection checks, since an empty list cannot have a
			// selection.
			if (PATCHList.Items.Count <= 0) {
				StatusMessage.Text = "No PATCH files in list";
				ButtonPATCHListRemove.Enabled = false;
				ButtonPATCHListClear.Enabled = false;
				CntxtMenuPATCHListEdit.Enabled = false;
				CntxtMenuPATCHListRemove.Enabled = false;
				CntxtMenuPATCHListClear.Enabled = false;
				CntxtMenuPATCHListProp.Enabled = false;
				ButtonPat2BnkConvert.Enabled = false;
				return;
			} else {
				// Provisional text, overwritten below when at least one item is selected.
				StatusMessage.Text = "No PATCH file selected";
				ButtonPATCHListClear.Enabled = true;
				CntxtMenuPATCHListClear.Enabled = true;
				ButtonPat2BnkConvert.Enabled = true;
			}
			if (PATCHList.SelectedItems.Count <= 0) {
				ButtonPATCHListRemove.Enabled = false;
				CntxtMenuPATCHListEdit.Enabled = false;
				CntxtMenuPATCHListRemove.Enabled = false;
				CntxtMenuPATCHListProp.Enabled = false;
				return;
			} else {
				ButtonPATCHListRemove.Enabled = true;
				CntxtMenuPATCHListRemove.Enabled = true;
				CntxtMenuPATCHListProp.Enabled = true;
			}
			
			// ListViewItem.ToString yields "ListViewItem: {text}", and the four Replace calls peel
			// it back to the text. For example, "ListViewItem: {PATCH.001}" loses "}" and "{",
			// removing "ListView" leaves "Item: PATCH.001", and removing "Item: " gives
			// "PATCH.001". Braces inside the text itself are removed too.
			string lvitem = null;
			foreach (ListViewItem item in PATCHList.SelectedItems) {
				lvitem = item.ToString();
				lvitem = lvitem.Replace("}", "");
				lvitem = lvitem.Replace("{", "");
				lvitem = lvitem.Replace("ListView", "");
				lvitem = lvitem.Replace("Item: ", "");
				// The message is rewritten on every pass: with three items selected each pass
				// writes "3 PATCH files selected", and with one it names that item.
				if (PATCHList.SelectedItems.Count > 1) {
					StatusMessage.Text = PATCHList.SelectedItems.Count + " PATCH files selected";
				} else {
					StatusMessage.Text = lvitem + " selected";					
				}					
			}
		} // PATCHList_MouseDown
		
		/// <summary>
		/// Same steps as the mouse-down handler; the enable rules and name stripping work
		/// identically.
		/// </summary>
		private void PATCHList_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
            PATCHList.Focus();
			if (PATCHList.Items.Count <= 0) {
				StatusMessage.Text = "No PATCH files in list";
				ButtonPATCHListRemove.Enabled = false;
				ButtonPATCHListClear.Enabled = false;
				CntxtMenuPATCHListEdit.Enabled = false;
				CntxtMenuPATCHListRemove.Enabled = false;
				CntxtMenuPATCHListClear.Enabled = false;
				CntxtMenuPATCHListProp.Enabled = false;
				ButtonPat2BnkConvert.Enabled = false;
				return;
			} else {
				StatusMessage.Text = "No PATCH file selected";
				ButtonPATCHListClear.Enabled = true;
				CntxtMenuPATCHListClear.Enabled = true;
				ButtonPat2BnkConvert.Enabled = true;
			}
			if (PATCHList.SelectedItems.Count <= 0) {
				ButtonPATCHListRemove.Enabled = false;
				CntxtMenuPATCHListEdit.Enabled = false;
				CntxtMenuPATCHListRemove.Enabled = false;
				CntxtMenuPATCHListProp.Enabled = false;
				return;
			} else {
				ButtonPATCHListRemove.Enabled = true;
				CntxtMenuPATCHListRemove.Enabled = true;
				CntxtMenuPATCHListProp.Enabled = true;
			}
			
			string lvitem = null;
			foreach (ListViewItem item in PATCHList.SelectedItems) {
				lvitem = item.ToString();
				lvitem = lvitem.Replace("}", "");
				lvitem = lvitem.Replace("{", "");
				lvitem = lvitem.Replace("ListView", "");
				lvitem = lvitem.Replace("Item: ", "");
				if (PATCHList.SelectedItems.Count > 1) {
					StatusMessage.Text = PATCHList.SelectedItems.Count + " PATCH files selected";
				} else {
					StatusMessage.Text = lvitem + " selected";					
				}					
			}
		} // PATCHList_MouseUp

		private void PATCHList_DoubleClick(System.Object sender, System.EventArgs e)
		{
		} // PATCHList_DoubleClick
		
		private void CntxtMenuPATCHListEdit_Click(System.Object sender, System.EventArgs e)
		{			
		} // CntxtMenuPATCHListEdit_Click
		
		/// <summary>
		/// Removes the selected PATCH items, then recomputes the control state with the same rules
		/// as the mouse handlers.
		/// </summary>
		private void CntxtMenuPATCHListRemove_Click(System.Object sender, System.EventArgs e)
		{
            PATCHList.Focus();
			foreach (ListViewItem item in PATCHList.SelectedItems) {
				item.Remove();
				// The item's Text is still readable after Remove, so each removal reports its own
				// name until a later branch overwrites the message.
				StatusMessage.Text = item.Text + " removed";
			}
			if (PATCHList.Items.Count <= 0) {
				StatusMessage.Text = "No PATCH files in list";
				ButtonPATCHListRemove.Enabled = false;
				ButtonPATCHListClear.Enabled = false;
				CntxtMenuPATCHListEdit.Enabled = false;
				CntxtMenuPATCHListRemove.Enabled = false;
				CntxtMenuPATCHListClear.Enabled = false;
				CntxtMenuPATCHListProp.Enabled = false;
				ButtonPat2BnkConvert.Enabled = false;
				return;
			} else {
				ButtonPATCHListClear.Enabled = true;
				CntxtMenuPATCHListClear.Enabled = true;
				ButtonPat2BnkConvert.Enabled = true;
			}
			// Once the selected items are gone, this branch reports "No PATCH file selected" and
			// disables the per-item commands.
			if (PATCHList.SelectedItems.Count <= 0) {
				StatusMessage.Text = "No PATCH file selected";
				ButtonPATCHListRemove.Enabled = false;
				CntxtMenuPATCHListEdit.Enabled = false;
				CntxtMenuPATCHListRemove.Enabled = false;
				CntxtMenuPATCHListProp.Enabled = false;
				return;
			} else {
				ButtonPATCHListRemove.Enabled = true;
				CntxtMenuPATCHListRemove.Enabled = true;
				CntxtMenuPATCHListProp.Enabled = true;
			}
			
			string lvitem = null;
			foreach (ListViewItem item in PATCHList.SelectedItems) {
				lvitem = item.ToString();
				lvitem = lvitem.Replace("}", "");
				lvitem = lvitem.Replace("{", "");
				lvitem = lvitem.Replace("ListView", "");
				lvitem = lvitem.Replace("Item: ", "");
				if (PATCHList.SelectedItems.Count > 1) {
					StatusMessage.Text = PATCHList.SelectedItems.Count + " PATCH files selected";
				} else {
					StatusMessage.Text = lvitem + " selected";					
				}					
			}
		} // CntxtMenuPATCHListRemove_Click
		
		/// <summary>
		/// Empties the list and disables every PATCH command, the same end state as the empty-list
		/// branch of the other handlers.
		/// </summary>
		private void CntxtMenuPATCHListClear_Click(System.Object sender, System.EventArgs e)
		{
            PATCHList.Focus();
			PATCHList.Items.Clear();
			StatusMessage.Text = "PATCH file list cleared";
			ButtonPATCHListRemove.Enabled = false;
			ButtonPATCHListClear.Enabled = false;
			CntxtMenuPATCHListEdit.Enabled = false;
			CntxtMenuPATCHListRemove.Enabled = false;
			CntxtMenuPATCHListClear.Enabled = false;
			CntxtMenuPATCHListProp.Enabled = false;
			ButtonPat2BnkConvert.Enabled = false;
		} // CntxtMenuPATCHListClear_Click
		
		/// <summary>
		/// Shows properties for each selected item in turn, passing the stripped item text as the
		/// file name.
		/// </summary>
		private void CntxtMenuPATCHListProp_Click(System.Object sender, System.EventArgs e)
		{
			StatusMessage.Text = "";
			foreach (ListViewItem item in PATCHList.SelectedItems) {
				string lvitem = null;
				lvitem = item.ToString();
				lvitem = lvitem.Replace("}", "");
				lvitem = lvitem.Replace("{", "");
				lvitem = lvitem.Replace("ListView", "");
				lvitem = lvitem.Replace("Item: ", "");
				StatusMessage.Text = lvitem + " selected";
				// A failure for one item is shown in a warning box, and the loop continues with
				// the next selected item.
				try {
					ShowFileProperties(lvitem);
					StatusMessage.Text = "Displaying Properties for " + lvitem;
				} catch (System.Exception ex) {
                    StatusMessage.Text = "Error: " + ex.Message;
					string logmsg = "Error: " + ex.Message;
					System.Windows.Forms.MessageBox.Show(logmsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				}
			}
		} // CntxtMenuPATCHListProp_Click

		/// <summary>
		/// The help file is named by a relative path, while the converter below is located from the
		/// application's base directory.
		/// </summary>
		private void ButtonPat2BnkHelp_Click(System.Object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, "Docs\\SCI Sound Utilities.chm", "Pat2Bnk.htm");
		} // ButtonPat2BnkHelp_Click

		/// <summary>
		/// Converts every PATCH item, selected or not, running the Pat2Bnk tool once per item and
		/// waiting for it to exit before starting the next. convcounter counts runs that started
		/// and finished without an exception, not the tool's own success.
		/// </summary>
		private void ButtonPat2BnkConvert_Click(System.Object sender, System.EventArgs e)
		{
            int convcounter = 0;
			// An empty list stops here, before any registry read or notice dialog.
			if (PATCHList.Items.Count == 0) {
				MessageBox.Show("No PATCH files selected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Reads the per-user Pat2BnkWarning setting. A missing value yields the default 0, and
			// a missing key yields null, which Convert.ToInt32 turns into 0. So the notice dialog
			// appears only when the value is exactly 1, and conversion continues once it closes.
			int WarningResult = Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\Software\\SCI Sound Utilities", "Pat2BnkWarning", 0));
			if (WarningResult == 1) {
				FormMsgboxPat2Bnk frmnew = new FormMsgboxPat2Bnk();
				frmnew.ShowDialog();
			}			
			try {
				foreach (ListViewItem item in PATCHList.Items) {
					string lvitem = null;
					string bnkname = null;
					string bnkfile = null;
					// Same stripping as in the list handlers; the item text becomes the input path
					// passed to the tool.
					lvitem = item.ToString();
					lvitem = lvitem.Replace("}", "");
					lvitem = lvitem.Replace("{", "");
					lvitem = lvitem.Replace("ListView", "");
					lvitem = lvitem.Replace("Item: ", "");
					// Every "PATCH." in the name becomes "PATCH_", so "PATCH.001" gives
					// "PATCH_001.BNK"; a name without a folder is checked against the current
					// directory.
					bnkname = lvitem;
					bnkname = lvitem.Replace("PATCH.", "PATCH_");
					bnkfile = bnkname + ".BNK";
					decimal namecounter = 0;					
					// If the name is taken, the suffix counter starts at 0, giving "PATCH_001
					// (0).BNK", then "(1)" and so on until a free name is found.
					if (File.Exists(bnkfile)) {
						while (File.Exists(bnkfile)) {
							bnkfile = bnkname + " (" + namecounter + ").BNK";
							namecounter += 1;
						}
					}
					// Each path is wrapped in double quotes so names with spaces reach the tool as
					// single arguments, e.g. "PATCH.001" "PATCH_001.BNK".
					string parameters = "\"" + lvitem + "\" \"" + bnkfile + "\"";
					Process sciutil = new Process();
					try {
						// Found from the executable's folder, not the working directory.
						sciutil.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"\Tools\Pat2Bnk.exe";
						sciutil.StartInfo.Arguments = parameters;
						// Redirecting standard output and standard error requires UseShellExecute
						// to be false, and CreateNoWindow keeps a console window from appearing
						// for each file.
						sciutil.StartInfo.UseShellExecute = false;
						sciutil.StartInfo.RedirectStandardOutput = true;
						sciutil.StartInfo.RedirectStandardError = true;
                        sciutil.StartInfo.CreateNoWindow = true;
                        // The handler is attached before Start, and BeginOutputReadLine is called
                        // after it; GotData then receives standard output one line at a time on
                        // another thread.
                        sciutil.OutputDataReceived += new DataReceivedEventHandler(GotData); // add event handler
                        sciutil.Start();
                        sciutil.BeginOutputReadLine();
                        // Reading standard error to its end blocks until the tool closes that
                        // stream. With standard output drained asynchronously, neither pipe can
                        // fill up and stall the tool before WaitForExit.
                        string error = sciutil.StandardError.ReadToEnd();
						sciutil.WaitForExit();
						convcounter += 1;
					} catch (System.ComponentModel.Win32Exception excpt) {
						StatusMessage.Text = "Error: " + excpt.Message;
						string logmsg = "Error: " + excpt.Message;
						System.Windows.Forms.MessageBox.Show(logmsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					}
				} // item
			} catch (Exception ex) {
                StatusMessage.Text = "Error: " + ex.Message;
				string logmsg = "Error: " + ex.Message;
				System.Windows.Forms.MessageBox.Show(logmsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
			// Runs on both paths and replaces any error text with the count, e.g. "2 PATCH files
			// converted" when the third item raised a general exception.
			StatusMessage.Text = convcounter + " PATCH files converted";
		} // ButtonPat2BnkConvert_Click

        private void TabPageSND2MIDI_Click(object sender, EventArgs e)
        {
            // Clears the status bar when the SOUND-to-MIDI tab page itself is clicked.
            StatusMessage.Text = "";
        }

        /// <summary>
        /// Lets the user pick one or more SOUND files, starting in the project folder, and appends
        /// those not already listed with their size in kilobytes. It then reports counts and
        /// refreshes the SOUND list controls.
        /// </summary>
        private void ButtonAddSOUNDFiles_Click(object sender, EventArgs e)
        {            
            // Check if a Project has been opened
            if (string.IsNullOrEmpty(Variables.ProjectFolderPath) == true) {
                string logmsg = "No Project has been opened, yet. Please open " + Environment.NewLine + "an existing project or create a new one.";
                MessageBox.Show(logmsg, "No Opened Project", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                StatusMessage.Text = "No Opened Project";
                return;
            } // string.IsNullOrEmpty(Variables.ProjectFolderPath) == true
            StatusMessage.Text = "Browsing for SOUND files";
            int alreadyaddedcount = 0;
            string alreadyadded = "";
            int newfilecount = 0;
            string soundfilepath = "";
            try {
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes, so browsing does not move relative paths used elsewhere.
                OpenFileDlgSound.InitialDirectory = Variables.ProjectFolderPath;
                OpenFileDlgSound.AddExtension = true;
                OpenFileDlgSound.CheckFileExists = true;
                OpenFileDlgSound.CheckPathExists = true;
                OpenFileDlgSound.DefaultExt = "SOUND";
                OpenFileDlgSound.DereferenceLinks = true;
                // The first filter entry shows only names starting with "SOUND."; "All files"
                // allows any name, and nothing below checks the name.
                OpenFileDlgSound.Filter = "SOUND files (SOUND.*)|SOUND.*|All files|*.*";
                OpenFileDlgSound.Multiselect = true;
                OpenFileDlgSound.RestoreDirectory = true;
                OpenFileDlgSound.ShowHelp = true;
                OpenFileDlgSound.ShowReadOnly = false;
                OpenFileDlgSound.Title = "Select a file";
                OpenFileDlgSound.ValidateNames = true;
                // Canceling leaves the list and the controls untouched.
                if (OpenFileDlgSound.ShowDialog() == DialogResult.Cancel) {
                    StatusMessage.Text = "Browse canceled";
                    return;
                } // System.Windows.Forms.DialogResult.Cancel
                // Duplicates are found by an exact, case-sensitive comparison of the full path
                // with each row's first column, so "C:\Game\SOUND.001" and "c:\game\SOUND.001"
                // count as different.
                foreach (string filename in OpenFileDlgSound.FileNames) {
                    string lvitem = filename;
                    bool alreadyinlist = false;
                    if (File.Exists(lvitem)) {
                        foreach (ListViewItem existingitem in SOUNDList.Items) {
                            if (existingitem.SubItems[0].Text == lvitem) {
                                // alreadyaddedcount counts skipped duplicates and newfilecount counts
                                // added files; both drive the messages after the loop.
                                alreadyaddedcount = (alreadyaddedcount + 1);
                                alreadyadded = lvitem;
                                alreadyinlist = true;
                                break;
                            } // existingitem.SubItems[0].Text == lvitem
                        } // existingitem in SOUNDList.Items
                    } // File.Exists(lvitem)
                    // A duplicate is skipped without touching newfilecount, so it is reported only
                    // through the duplicate messages.
                    if (alreadyinlist) {
                        continue;
                    }
                    soundfilepath = lvitem;
                    newfilecount = (newfilecount + 1);
                    StatusMessage.Text = "Adding " + soundfilepath;
                    FileInfo SoundFileInfo = new FileInfo(lvitem);
                    // Size is bytes divided by 1024, rounded to two places with halves going up.
                    // For example, 3000 bytes gives 2.9296875, shown as 2.93, and 128 bytes gives
                    // 0.125, shown as 0.13 rather than the banker's 0.12.
                    decimal ssize = (decimal)SoundFileInfo.Length / 1024;
                    decimal rsize = decimal.Round(ssize, 2, MidpointRounding.AwayFromZero);
                    ListViewItem newitem = SOUNDList.Items.Add(lvitem);                    
                    newitem.StateImageIndex = 5;
                    newitem.SubItems.Add(rsize.ToString());						
                } // filename in OpenFileDlgSound.FileNames
            } catch (System.Exception ex) {
                StatusMessage.Text = "Error: " + ex.Message;
                string logmsg = "Error: " + ex.Message;
                System.Windows.Forms.MessageBox.Show(logmsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            // Only one of these three messages remains: 0 files gives "No SOUND files added", 1
            // names the path added, and 4 gives "4 SOUND files added".
            if (newfilecount <= 0) {
                StatusMessage.Text = "No SOUND files added";							    
            }
            if (newfilecount == 1) {
                StatusMessage.Text = soundfilepath + " added";
            }
            if (newfilecount > 1) {
                StatusMessage.Text = newfilecount + " SOUND files added";
            }
            // One duplicate is named; with several, "All" is shown when no file was added, and
            // "Some" otherwise.
            if (alreadyaddedcount == 1) {
                MessageBox.Show(alreadyadded + " has already been added.");
            }
            if (alreadyaddedcount > 1) {
                if (newfilecount == 0) {
                    MessageBox.Show("All items have already been added.");
                } else {
                    MessageBox.Show("Some items have already been added.");
                }
            }
            // An empty list disables every SOUND command. Otherwise Clear is enabled, Convert is
            // enabled in both selection branches below, and Remove, Profile and Properties follow
            // the selection.
            if (SOUNDList.Items.Count <= 0) {
                ButtonSOUNDListRemove.Enabled = false;
                ButtonSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListEdit.Enabled = false;
                CntxtMenuSOUNDListProfile.Enabled = false;
                CntxtMenuSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListProp.Enabled = false;
                ButtonSnd2MidConvert.Enabled = false;
                return;
            } else {
                ButtonSOUNDListClear.Enabled = true;
                CntxtMenuSOUNDListClear.Enabled = true;
            }
            if (SOUNDList.SelectedItems.Count <= 0) {
                ButtonSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListEdit.Enabled = false;
                CntxtMenuSOUNDListProfile.Enabled = false;
                CntxtMenuSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListProp.Enabled = false;
                ButtonSnd2MidConvert.Enabled = true;
                return;
            } else {
                ButtonSOUNDListRemove.Enabled = true;
                CntxtMenuSOUNDListProfile.Enabled = true;
                CntxtMenuSOUNDListRemove.Enabled = true;
                CntxtMenuSOUNDListProp.Enabled = true;
                ButtonSnd2MidConvert.Enabled = true;
            }
        } // ButtonAddSOUNDFiles_Click

        /// <summary>
        /// Adds each file directly inside a chosen folder whose name starts with "SOUND." in any
        /// letter case, skipping rows already listed. It then reports the result and refreshes the
        /// controls like the file-dialog handler.
        /// </summary>
        private void ButtonAddSOUNDFolder_Click(object sender, EventArgs e)
        {
            // Check if a Project has been opened
            if (string.IsNullOrEmpty(Variables.ProjectFolderPath) == true) {
                string logmsg = "No Project has been opened, yet. Please open " + Environment.NewLine + "an existing project or create a new one.";
                MessageBox.Show(logmsg, "No Opened Project", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                StatusMessage.Text = "No Opened Project";
                return;
            } // string.IsNullOrEmpty(Variables.ProjectFolderPath) == true

            // FolderBrowserDialog1
            FolderBrowserDialog aFolderBrowserDialog1 = new FolderBrowserDialog();
            string selectedPath = null;
            int alreadyaddedcount = 0;
            string alreadyadded = "";
            // Variables.SOUNDFile is shared form state; it is cleared here before browsing, even
            // if the browse is then canceled.
            Variables.SOUNDFile = "";
            int newfilecount = 0;
            // With Desktop as the root the user can reach any drive, and the project folder is
            // preselected.
            aFolderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.Desktop;
            aFolderBrowserDialog1.SelectedPath = Variables.ProjectFolderPath;
            aFolderBrowserDialog1.Description = "Select Input Files Folder";
            if (aFolderBrowserDialog1.ShowDialog() == DialogResult.Cancel) {
                StatusMessage.Text = "Browse canceled";
                return;
            } // DialogResult.Cancel
          
            // SelectedPath is a full folder path, shown in the status bar while its files are
            // scanned.
            selectedPath = aFolderBrowserDialog1.SelectedPath;
            StatusMessage.Text = "Adding SOUND files in " + selectedPath + " to list";
            DirectoryInfo SoundDirectoryInfo = new DirectoryInfo(selectedPath);
            // GetFiles lists only the folder's top level, not subfolders. The prefix test accepts
            // "sound.012" and "SOUND.TXT" but not "SOUNDS.001" or "MYSOUND.001".
            FileInfo[] fi = Array.FindAll(SoundDirectoryInfo.GetFiles(), soundFile => soundFile.Name.StartsWith("SOUND.", StringComparison.OrdinalIgnoreCase));
            string soundfilepath = "";
            foreach (FileInfo aFileInfo in fi) {
                // Diagnostic console output that has no effect on the list.
                System.Console.WriteLine("File Name: {0}", aFileInfo.Name);
                System.Console.WriteLine("File Full Name: {0}", aFileInfo.FullName);
                System.Console.WriteLine("File Extension: {0}", aFileInfo.Extension);
                // The list stores the folder path joined with the file name, and the duplicate
                // check compares against FullName, which names the same file the same way.
                string getfile = Path.Combine(selectedPath, aFileInfo.Name);
                if (File.Exists(aFileInfo.FullName)) {
                    bool alreadyinlist = false;
                    foreach (ListViewItem existingitem in SOUNDList.Items) {
                        if (existingitem.SubItems[0].Text == aFileInfo.FullName) {
                            alreadyaddedcount = (alreadyaddedcount + 1);
                            alreadyadded = aFileInfo.FullName;
                            alreadyinlist = true;
                            break;
                        } // existingitem.SubItems[0].Text == aFileInfo.FullName
                    } // existingitem in SOUNDList.Items
                    if (alreadyinlist) {
                        continue;
                    }
                    newfilecount = (newfilecount + 1);
                    FileSystem.FileLen(getfile);
                    System.IO.FileInfo SoundFileInfo = new System.IO.FileInfo(aFileInfo.FullName);
                    // Size is computed and rounded the same way as in the file-dialog handler,
                    // e.g. 3000 bytes shown as 2.93.
                    decimal ssize = (decimal)SoundFileInfo.Length / 1024;
                    decimal rsize = decimal.Round(ssize, 2, MidpointRounding.AwayFromZero);
                    // we got it all and are in business!
                    ListViewItem newitem = SOUNDList.Items.Add(getfile);
                    newitem.StateImageIndex = 5;
                    newitem.SubItems.Add(rsize.ToString());
                    soundfilepath = getfile;
                } // File.Exists(aFileInfo.FullName)
            } // aFileInfo in fi
         
            // As in the file-dialog handler, later checks overwrite this text with the single
            // added path or the count when files were added.
            if (newfilecount >= 0) {
                StatusMessage.Text = "No SOUND files added";                
            }
            if (newfilecount == 1) {
                StatusMessage.Text = soundfilepath + " added";
            }
            if (newfilecount > 1) {
                StatusMessage.Text = newfilecount + " SOUND files added";
            }
            // Duplicates are reported as in the file-dialog handler: one is named, several give
            // "All" or "Some" depending on whether anything was added.
            if (alreadyaddedcount == 1) {
                MessageBox.Show(alreadyadded + " has already been added.");
            }
            if (alreadyaddedcount > 1) {
                if (newfilecount == 0) {
                    MessageBox.Show("All items have already been added.");
                } else {
                    MessageBox.Show("Some items have already been added.");
                }
            }
            if (SOUNDList.Items.Count <= 0) {
                ButtonSOUNDListRemove.Enabled = false;
                ButtonSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListEdit.Enabled = false;
                CntxtMenuSOUNDListProfile.Enabled = false;
                CntxtMenuSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListProp.Enabled = false;
                ButtonSnd2MidConvert.Enabled = false;
                return;
            } else {
                ButtonSOUNDListClear.Enabled = true;
                CntxtMenuSOUNDListClear.Enabled = true;
            }
            if (SOUNDList.SelectedItems.Count <= 0) {
                ButtonSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListEdit.Enabled = false;
                CntxtMenuSOUNDListProfile.Enabled = false;
                CntxtMenuSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListProp.Enabled = false;
                ButtonSnd2MidConvert.Enabled = true;
                return;
            } else {
                ButtonSOUNDListRemove.Enabled = true;
                CntxtMenuSOUNDListProfile.Enabled = true;
                CntxtMenuSOUNDListRemove.Enabled = true;
                CntxtMenuSOUNDListProp.Enabled = true;
                ButtonSnd2MidConvert.Enabled = true;
            }
        } // ButtonAddSOUNDFolder_Click

        /// <summary>
        /// Removes the selected SOUND rows, reporting each name as it goes, then recomputes the
        /// control state. If rows remain, the selection checks decide the per-item commands.
        /// </summary>
        private void ButtonSOUNDListRemove_Click(object sender, EventArgs e)
        {
            string lvitem = null;
            foreach (ListViewItem item in SOUNDList.SelectedItems) {
                // Same name stripping as the PATCH handlers; the name is taken before Remove so
                // the message can include it.
                lvitem = item.ToString();
                lvitem = lvitem.Replace("}", "");
                lvitem = lvitem.Replace("{", "");
                lvitem = lvitem.Replace("ListView", "");
                lvitem = lvitem.Replace("Item: ", "");
                item.Remove();
                StatusMessage.Text = lvitem + " removed from list";
            }
            if (SOUNDList.Items.Count <= 0) {
                ButtonSOUNDListRemove.Enabled = false;
                ButtonSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListEdit.Enabled = false;
                CntxtMenuSOUNDListProfile.Enabled = false;
                CntxtMenuSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListProp.Enabled = false;
                ButtonSnd2MidConvert.Enabled = false;
                return;
            } else {
                ButtonSOUNDListClear.Enabled = true;
                CntxtMenuSOUNDListClear.Enabled = true;
            }
            if (SOUNDList.SelectedItems.Count <= 0) {
                ButtonSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListEdit.Enabled = false;
                CntxtMenuSOUNDListProfile.Enabled = false;
                CntxtMenuSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListProp.Enabled = false;
                ButtonSnd2MidConvert.Enabled = true;
                return;
            } else {
                ButtonSOUNDListRemove.Enabled = true;
                CntxtMenuSOUNDListProfile.Enabled = true;
                CntxtMenuSOUNDListRemove.Enabled = true;
                CntxtMenuSOUNDListProp.Enabled = true;
                ButtonSnd2MidConvert.Enabled = true;
            }
        } // ButtonSOUNDListRemove_Click

        private void ButtonSOUNDListClear_Click(object sender, EventArgs e)
        {
            // Empties the SOUND list and disables every SOUND command, conversion included.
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
        } // ButtonSOUNDListClear_Click

        /// <summary>
        /// Sorts by the clicked column and marks its header with " ˄" for ascending or " ˅" for
        /// descending. m_SortingColumn remembers the last sorted header. Clicking it again flips
        /// the order, while a first click or a different column starts ascending: "Size" becomes
        /// "Size ˄", then "Size ˅", then "Size ˄" again.
        /// </summary>
        private void SOUNDList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ColumnHeader col = SOUNDList.Columns[e.Column];
            SortOrder order = SortOrder.None;
            if (m_SortingColumn == null) {
                order = SortOrder.Ascending;
            } else {
                if (col.Equals(m_SortingColumn)) {
                    // The current order is read back from the marker on the header text; a header
                    // without " ˄" gets ascending next.
                    if (m_SortingColumn.Text.EndsWith(" ˄", StringComparison.Ordinal)){
                        order = SortOrder.Descending;
                    } else {
                        order = SortOrder.Ascending;
                    }
                } else {
                    order = SortOrder.Ascending;
                }
                // Markers are stripped from the previous header before the new one is marked, so
                // at most one header shows an arrow and a re-clicked header never gets two.
                m_SortingColumn.Text = m_SortingColumn.Text.Replace(" ˄", "");
                m_SortingColumn.Text = m_SortingColumn.Text.Replace(" ˅", "");
            }
            m_SortingColumn = col;
            if (order == SortOrder.Ascending) {
                m_SortingColumn.Text = m_SortingColumn.Text + " ˄";
            } else {
                m_SortingColumn.Text = m_SortingColumn.Text + " ˅";
            }
            // A new sorter built from the column index and order replaces the previous one, and
            // Sort then reorders the rows with it.
            SOUNDList.ListViewItemSorter = new ClassListviewSorter(e.Column, order);
            // Finally, sort the list.
            SOUNDList.Sort();
        } // SOUNDList_ColumnClick

        private void SOUNDList_DragEnter(object sender, DragEventArgs e)
        {
            // Allowing only file drops as Copy means Windows Forms raises DragDrop only for file
            // lists; any other data shows the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                e.Effect = DragDropEffects.Copy;
            } else {
                e.Effect = DragDropEffects.None;
            }
        } // SOUNDList_DragEnter

        /// <summary>
        /// Handles dropped files and folders. A folder contributes its top-level files starting
        /// with "SOUND." in any case, and a single file is taken only if its name passes the casing
        /// test below. Duplicates of existing rows are skipped and counted, and then the same
        /// messages and control refresh as the other add handlers follow; no project check is made
        /// here.
        /// </summary>
        private void SOUNDList_DragDrop(object sender, DragEventArgs e)
        {
            StatusMessage.Text = "Checking dropped files";
            int alreadyaddedcount = 0;
            string alreadyadded = "";
            int newfilecount = 0;
            string soundfilepath = "";
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                // FileDrop data is an array of full paths, one per dropped item.
                string[] droppedpaths = (string[])e.Data.GetData(DataFormats.FileDrop);
                // assuming you want to add files
                foreach (string droppedpath in droppedpaths) {
                    FileAttributes attr = System.IO.File.GetAttributes(droppedpath);
                    // The Directory flag is tested with a mask because other flags, such as
                    // ReadOnly, may be set alongside it.
                    if ((attr & FileAttributes.Directory) == FileAttributes.Directory) {
                        // adding files from folder ---------------
                        DirectoryInfo SoundDirectoryInfo = new DirectoryInfo(droppedpath);
                        FileInfo[] fi = Array.FindAll(SoundDirectoryInfo.GetFiles(), soundFile => soundFile.Name.StartsWith("SOUND.", StringComparison.OrdinalIgnoreCase));
                        foreach (FileInfo aFileInfo in fi) {
                            // The row text is built from the dropped folder path and the file
                            // name, and duplicates are matched against that same form.
                            string getfile = Path.Combine(droppedpath, aFileInfo.Name);
                            bool alreadyinlist = false;
                            if (File.Exists(getfile)) {
                                foreach (ListViewItem existingitem in SOUNDList.Items) {
                                    if (existingitem.SubItems[0].Text == getfile) {
                                        alreadyaddedcount = (alreadyaddedcount + 1);
                                        alreadyadded = getfile;
                                        alreadyinlist = true;
                                        break;
                                    } // existingitem.SubItems[0].Text == getfile
                                }
                            } // File.Exists(getfile)
                            if (alreadyinlist) {
                                continue;
                            }
                            newfilecount = (newfilecount + 1);
                            FileInfo SoundFileInfo = new FileInfo(getfile);
                            decimal ssize = (decimal)SoundFileInfo.Length / 1024;
                            decimal rsize = decimal.Round(ssize, 2, MidpointRounding.AwayFromZero);
                            // Check if already exists
                            if (SOUNDList.Items.ToString().Contains(getfile)) {
                                soundfilepath = System.IO.Path.GetFileName(droppedpath);
                            } else {
                                if (File.Exists(getfile)) {
                                    // note: this if-query should be unnecessary as the user should not be able to add non-existing files
                                    soundfilepath = aFileInfo.Name;
                                    ListViewItem newitem = null;
                                    newitem = SOUNDList.Items.Add(getfile);
                                    newitem.StateImageIndex = 5;
                                    newitem.SubItems.Add(rsize.ToString());
                                } // File.Exists(getfile) == true
                            }
                        } // files in fi
                        // --------------------
                    } else {
                        //We've got a file
                        bool alreadyinlist = false;
                        if (File.Exists(droppedpath)) {
                            foreach (ListViewItem existingitem in SOUNDList.Items) {
                                if (existingitem.SubItems[0].Text == droppedpath) {
                                    alreadyaddedcount = (alreadyaddedcount + 1);
                                    alreadyadded = droppedpath;
                                    alreadyinlist = true;
                                    break;
                                } // existingitem.SubItems[0].Text == droppedpath
                            } // existingitem in SOUNDList.Items
                        } // File.Exists(droppedpath)
                        if (alreadyinlist) {
                            continue;
                        }
                        string originalvalue = System.IO.Path.GetFileName(droppedpath);
                        // Takes the last three characters (all of a shorter name), e.g. "SOUND.001"
                        // gives "001" and leaves "SOUND.". Replace removes every occurrence of those
                        // characters, not only the trailing one.
                        string checkvalue = originalvalue.Substring(Math.Max(originalvalue.Length - 3, 0));
                        string adjustedvalue = originalvalue.Replace(checkvalue, "");
                        bool issoundfile = false;
                        // Only these three casings are accepted, so "sOUND.001" is rejected. A
                        // short extension also fails: "SOUND.1" takes "D.1" and leaves "SOUN".
                        // Rejected files are skipped silently and not counted.
                        if (adjustedvalue == "SOUND." | adjustedvalue == "Sound." | adjustedvalue == "sound.") {
                            issoundfile = true;
                        }
                        if (issoundfile) {
                            newfilecount = (newfilecount + 1);
                            soundfilepath = originalvalue;
                            System.IO.FileInfo SoundFileInfo = new System.IO.FileInfo(droppedpath);
                            decimal ssize = (decimal)SoundFileInfo.Length / 1024;
                            decimal rsize = decimal.Round(ssize, 2, MidpointRounding.AwayFromZero);
                            // we got it all and are in business!
                            ListViewItem newitem = SOUNDList.Items.Add(droppedpath);
                            newitem.StateImageIndex = 5;
                            newitem.SubItems.Add(rsize.ToString());
                        } // issoundfile = true
                    } // (attr & FileAttributes.Directory)...
                } // droppedpath in droppedpaths
            } // e.Data.GetDataPresent(DataFormats.FileDrop)
            if (newfilecount >= 0) {
                StatusMessage.Text = "No SOUND files added";                
            }
            if (newfilecount == 1) {
                StatusMessage.Text = soundfilepath + " added";
            }
            if (newfilecount > 1) {
                StatusMessage.Text = newfilecount + " SOUND files added";
            }
            if (alreadyaddedcount == 1) {
                MessageBox.Show(alreadyadded + " has already been added.");
            }
            if (alreadyaddedcount > 1) {
                if (newfilecount == 0) {
                    MessageBox.Show("All items have already been added.");
                } else {
                    MessageBox.Show("Some items have already been added.");
                }
            }
            // Here Convert is enabled as soon as the list is non-empty; the selection affects only
            // Remove, Profile and Properties.
            if (SOUNDList.Items.Count <= 0) {
                ButtonSOUNDListRemove.Enabled = false;
                ButtonSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListEdit.Enabled = false;
                CntxtMenuSOUNDListProfile.Enabled = false;
                CntxtMenuSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListProp.Enabled = false;
                ButtonSnd2MidConvert.Enabled = false;
                return;
            } else {
                ButtonSOUNDListClear.Enabled = true;
                CntxtMenuSOUNDListClear.Enabled = true;
                ButtonSnd2MidConvert.Enabled = true;
            }
            if (SOUNDList.SelectedItems.Count <= 0) {
                ButtonSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListEdit.Enabled = false;
                CntxtMenuSOUNDListProfile.Enabled = false;
                CntxtMenuSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListProp.Enabled = false;
                return;
            } else {
                ButtonSOUNDListRemove.Enabled = true;
                CntxtMenuSOUNDListProfile.Enabled = true;
                CntxtMenuSOUNDListRemove.Enabled = true;
                CntxtMenuSOUNDListProp.Enabled = true;
            }
        } // SOUNDList_DragDrop

        /// <summary>
        /// Keeps the SOUND list controls in step with selection changes made by mouse or keyboard,
        /// and shows a selected item's name in the status bar.
        /// </summary>
        private void SOUNDList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SOUNDList.Focus();
            string lvitem = null;
            if (SOUNDList.Items.Count <= 0) {
                StatusMessage.Text = "No SOUND files added";                
                ButtonSOUNDListRemove.Enabled = false;
                ButtonSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListEdit.Enabled = false;
                CntxtMenuSOUNDListProfile.Enabled = false;
                CntxtMenuSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListClear.Enabled = false;
                CntxtMenuSOUNDListProp.Enabled = false;
                ButtonSnd2MidConvert.Enabled = false;
                return;
            } else {
                ButtonSOUNDListClear.Enabled = true;
                CntxtMenuSOUNDListClear.Enabled = true;
                ButtonSnd2MidConvert.Enabled = true;
            }
            if (SOUNDList.SelectedItems.Count <= 0) {
                ButtonSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListEdit.Enabled = false;
                CntxtMenuSOUNDListProfile.Enabled = false;
                CntxtMenuSOUNDListRemove.Enabled = false;
                CntxtMenuSOUNDListProp.Enabled = false;
                return;
            } else {
                ButtonSOUNDListRemove.Enabled = true;
                CntxtMenuSOUNDListProfile.Enabled = true;
                CntxtMenuSOUNDListProfile.Enabled = true;
                CntxtMenuSOUNDListRemove.Enabled = true;
                CntxtMenuSOUNDListProp.Enabled = true;
                // Each pass overwrites the status, so with several items selected only the last
                // one in selection order is named. The name stripping is the same as in the PATCH
                // handlers.
                foreach (ListViewItem item in SOUNDList.SelectedItems) {
                    lvitem = item.ToString();
                    lvitem = lvitem.Replace("}", "");
                    lvitem = lvitem.Replace("{", "");
                    lvitem = lvitem.Replace("ListView", "");
                    lvitem = lvitem.Replace("Item: ", "");
                    StatusMessage.Text = lvitem + " selected";
                } // item in SOUNDList.SelectedItems
            } // SOUNDList.SelectedItems.Count <= 0
        } // SOUNDList_SelectedIndexChanged
		
    } // end of FormMain : class
} // end of namespace
// ===============================================================
