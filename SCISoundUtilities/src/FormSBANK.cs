/*
 * Collects a sound bank file, an optional instrument list file and an output path, then builds an
 * argument string for the external SBANK tool and starts it. Picking a bank copies it into the
 * temp folder as BANK plus its extension, records its path and base name in static fields,
 * proposes an output path beside the source and enables the execute button. The save-type combo
 * rebuilds that output path from the same static fields. Executing may show a warning based on a
 * registry value, turns the checked boxes into flags, writes SBANK.BAT in the temp folder, then
 * starts the tool with the temp folder as its working directory.
 */
namespace SCI_Sound_Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using Microsoft.Win32;


    public partial class FormSBANK : Form
    {
        // String to save Sound Bank Name with Extension
        public static string SBNKFileName;
        /// <summary>
        /// Full path of the bank last picked, set on each pick and read back by the save-type
        /// handler to rebuild the output path.
        /// </summary>
        public static string SBNKFilePath;
        /// <summary>
        /// Bank file name without folder or extension; the chosen save type extension is appended
        /// to it for the output file and for the REM lines in SBANK.BAT.
        /// </summary>
        public static string SBNKFileNameWOExt;

        public FormSBANK()
        {
            InitializeComponent();
        }

        #region "Code to load form"

        /// <summary>
        /// The title shows the open project's name, and the status bar loses its designer
        /// placeholder text.
        /// </summary>
        private void FormSBANK_Load(object sender, EventArgs e)
        {
            this.Text = "SBANK - " + Variables.ProjectName;

            StatusMessage.Text = "";
        }

        #endregion

        #region "Code to handle inputs and outputs"

        private void TextBoxSBANKGetBank_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets up all the state that ButtonSBANK_Click depends on: the temp copy the tool reads,
        /// the static path fields, the output file box and the enabled execute button.
        /// </summary>
        private void ButtonSBANKGetBank_Click(object sender, EventArgs e)
        {
            string msg;
            // The dialog starts in the project folder, so without an open project the method stops
            // before showing it.
            if (String.IsNullOrEmpty(Variables.ProjectFolderPath))
            {
                msg = "No Project has been opened, yet. Please open " + "\r\n" + "an existing project or create a new one.";
                MessageBox.Show(msg, "No Opened Project", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // select a BNK file to convert
            OpenFileDlgBnk.InitialDirectory = Variables.ProjectFolderPath;
            OpenFileDlgBnk.Title = "Open Bank File or IBK Instrument Bank File";
            OpenFileDlgBnk.Filter = "BNK Files|*.BNK|SOUND Files|*.IBK|All Files|*.*";

            // Cancelling leaves the textboxes, the static fields and the execute button as they
            // were.
            if (OpenFileDlgBnk.ShowDialog() == DialogResult.Cancel)
                return;
            TextBoxSBANKGetBank.Text = OpenFileDlgBnk.FileName;

            // Path.GetTempPath ends with a directory separator, so plain concatenation gives a
            // valid file path.
            string tempFolder = Path.GetTempPath();
            // The copy lands in the temp folder under the fixed name BANK, with the bank's extension.
            string destFile = tempFolder + "BANK" + Path.GetExtension(OpenFileDlgBnk.FileName);


            // To copy a file to another location and 
            // overwrite the destination file if it already exists.
            if (File.Exists(destFile))
            {
                // A stale copy is removed first because File.Copy without the overwrite argument
                // throws when the target exists; a delete failure is reported only in the status
                // bar and stops before copying.
                try
                {
                    File.Delete(destFile);
                }
                catch (Exception ex)
                {
                    StatusMessage.Text = "Error: " + ex.Message;
                    return;
                }
            }


            var bankFile = TextBoxSBANKGetBank.Text;
            // The textbox was just set from the dialog, so this is the same path as destFile.
            var dest = tempFolder + "BANK" + Path.GetExtension(bankFile);
            // When the source is missing, only a message is shown; the steps below still run.
            if (File.Exists(bankFile))
            {
                try
                {
                    File.Copy(bankFile, dest);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to copy file. Try deleting your temp files", "File error.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    StatusMessage.Text = "Error: " + ex.Message;
                    return;
                }
            }
            else
            {
                MessageBox.Show("Copy failed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // set global variables and file names
            var FileName = TextBoxSBANKGetBank.Text;
            FormSBANK.SBNKFilePath = TextBoxSBANKGetBank.Text;
            FormSBANK.SBNKFileNameWOExt = Path.GetFileNameWithoutExtension(FileName);
            // Example: bank C:\Proj\piano.BNK with .INS selected gives C:\Proj\piano.INS.
            TextBoxSBANKInsFile.Text = Path.Combine(Path.GetDirectoryName(FormSBANK.SBNKFilePath), FormSBANK.SBNKFileNameWOExt + ComboBoxSBANKSaveType.Text);

            // enable SBANK button
            ButtonSBANK.Enabled = true;

        }
        private void TextBoxSBANKListFName_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reachable only while the instrument list checkbox is checked, since that box enables
        /// this button; it just fills the list file textbox.
        /// </summary>
        private void ButtonSBANKGetListFName_Click(object sender, EventArgs e)
        {
            string msg;
            if (string.IsNullOrEmpty(Variables.ProjectFolderPath)) {
                msg = "No Project has been opened, yet. Please open " + "\r\n" + "an existing project or create a new one.";
                MessageBox.Show(msg, "No Opened Project", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // select a TXT file to convert
            OpenFileDlgTXT.InitialDirectory = Variables.ProjectFolderPath;
            OpenFileDlgTXT.Title = "Open Instrument List File";
            OpenFileDlgTXT.Filter = "TXT Files|*.TXT|All Files|*.*";

            if (OpenFileDlgTXT.ShowDialog() == DialogResult.Cancel)
                return;
            TextBoxSBANKListFName.Text = OpenFileDlgTXT.FileName;
        }

        /// <summary>
        /// Returns while the output box is empty, which it is until a bank is picked, so the static
        /// fields are read only after a pick. Example: switching C:\Proj\piano.BNK to .SBI gives
        /// C:\Proj\piano.SBI, replacing any edit the user made in the box.
        /// </summary>
        private void ComboBoxSBANKSaveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TextBoxSBANKInsFile.Text))
                return;
            TextBoxSBANKInsFile.Text = Path.Combine(Path.GetDirectoryName(FormSBANK.SBNKFilePath), FormSBANK.SBNKFileNameWOExt + ComboBoxSBANKSaveType.Text);
        }

        /// <summary>
        /// Each hover handler replaces the info box text with a description of the flag its
        /// checkbox adds in ButtonSBANK_Click; the text stays until another box is hovered.
        /// </summary>
        private void CheckBoxSBANKAppend_MouseHover(object sender, EventArgs e)
        {
            TextBoxSBANKInfo.Text = "Append the specified instruments (INS or SBI files) to the named bank file. Wildcards (* and ?) may be used to select the instrument files. The bank file is created if it does not exist. Duplicate instrument names in the bank file are not updated unless the -U option also appears.";
        }

        private void CheckBoxSBANKUpdate_MouseHover(object sender, EventArgs e)
        {
            TextBoxSBANKInfo.Text = "Update the specified existing instruments in the named bank file. Wildcards are allowed. Specified instruments which do not exist are not added unless the -A option also appears.";
        }

        private void CheckBoxSBANKDelete_MouseHover(object sender, EventArgs e)
        {
            TextBoxSBANKInfo.Text = "Delete and discard the named instruments from the bank file. This can be used with the -X option to remove an instrument from a bank file.";
        }

        private void CheckBoxSBANKExtract_MouseHover(object sender, EventArgs e)
        {
            TextBoxSBANKInfo.Text = "Extract the named instruments from the bank file. The type of instrument file to create is determined from the filename suffix.";
        }

        private void CheckBoxSBANKList1_MouseHover(object sender, EventArgs e)
        {
            TextBoxSBANKInfo.Text = "List the names of the instruments contained in the bank file. This option formats the names one per line. Only instrument names are displayed. It is useful for creating input for command line filters or file redirection.";
        }

        private void CheckBoxSBANKList8_MouseHover(object sender, EventArgs e)
        {
            TextBoxSBANKInfo.Text = "List the names of the instruments contained in the bank file. The instruments are formatted eight names to a line in the same order they are encountered in the bank file. For a BNK file, they will be sorted alphabetically; for a IBK bank, they are presented in the order they were appended. This is also the order of increasing MIDI program change numbers.";
        }

        private void CheckBoxSBANKTranslate_MouseHover(object sender, EventArgs e)
        {
            TextBoxSBANKInfo.Text = "Translate from one file type to another. For this option the first named file is the source and the second is the target. This is the only option that will operate between instrument files as well as between bank files. If the source and target are bank files, this option acts as a merge command, merging the source into the target; and the -I ListFile option may be used to select instruments to translate.";
        }

        private void CheckBoxSBANKMove_MouseHover(object sender, EventArgs e)
        {
            TextBoxSBANKInfo.Text = "Move the specified instruments to the named bank file. Specifying -M implies both append and update. After a sucessful insertion, the instrument file is deleted. Wildcards are allowed.";
        }

        private void CheckBoxSBANKShowParameters_MouseHover(object sender, EventArgs e)
        {
            TextBoxSBANKInfo.Text = "Show the parameters for an instrument or intruments. This option formats and displays the parameters that comprise the instrument sound.";
        }

        private void CheckBoxSBANKInstListFile_MouseHover(object sender, EventArgs e)
        {
            TextBoxSBANKInfo.Text = "Specifies an ASCII text file <FName> containing a list of instrument names to be used when translating between two bank files. This file should be formatted with one instrument name per line. The -L option will output a list in the proper format, which may be redirected to a file, and then edited.";
        }

        /// <summary>
        /// The label, textbox and browse button are switched together; while unchecked,
        /// ButtonSBANK_Click leaves out the list file even if its textbox still holds a path.
        /// </summary>
        private void CheckBoxSBANKInstListFile_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBoxSBANKInstListFile.Checked) {
                LabelSBANKListFName.Enabled = true;
                ButtonSBANKGetListFName.Enabled = true;
                TextBoxSBANKListFName.Enabled = true;
            } else {
                LabelSBANKListFName.Enabled = false;
                ButtonSBANKGetListFName.Enabled = false;
                TextBoxSBANKListFName.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the SBANK.htm topic of the compiled help file in the Docs folder.
        /// </summary>
        private void ButtonSBANKHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "Docs\\" + "SCI Sound Utilities.chm", "SBANK.htm");
        }

        /// <summary>
        /// Runs only after a bank was picked, since the designer disables this button until then.
        /// </summary>
        private void ButtonSBANK_Click(object sender, EventArgs e)
        {
            string SBNKParams;
            string SBNKListFile;
            string SBNKOutFile;
            string SBNKCommandLineArgs;

            int SBANKParamCnt = 0;

            // Verify file exists
            if ( string.IsNullOrEmpty(TextBoxSBANKGetBank.Text) ) {
                MessageBox.Show("No BNK file selected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // show warning message if they haven't checked disable
            var SbnkWarning = (int)(Registry.GetValue(
                        @"HKEY_CURRENT_USER\Software\SCI Sound Utilities"
                        , "SBANKWarning"
                        , 0) ?? 0);
            // Registry.GetValue returns null when the key is missing and the default 0 when the
            // value is missing, so the warning appears only for a stored 1; the dialog is modal
            // and its result does not stop execution.
            if (SbnkWarning == 1) {
                var f = new FormMsgboxSBANK();
                f.ShowDialog();
            }

            // create params from checkboxes with CheckState set to 1
            if (CheckBoxSBANKAppend.Checked)
            {
                // Flags are appended in the fixed order A, U, M, D, X, L, V, S, T, each with a
                // leading space, and an unchecked box leaves the string as is. Example: Append and
                // Extract checked give " -A -X".
                SBNKParams = " -A";
                SBANKParamCnt++;
            }
            else
            {
                SBNKParams = "";
            }

            if (CheckBoxSBANKUpdate.Checked)
            {
                SBNKParams = SBNKParams + " -U";
                SBANKParamCnt++;
            }
            else
            {
                SBNKParams = SBNKParams ;
            }

            if (CheckBoxSBANKMove.Checked)
            {
                SBNKParams = SBNKParams + " -M";
                SBANKParamCnt++;
            }
            else
            {
                SBNKParams = SBNKParams;
            }

            if (CheckBoxSBANKDelete.Checked)
            {
                SBNKParams = SBNKParams + " -D";
                SBANKParamCnt++;
            }
            else
            {
                SBNKParams = SBNKParams;
            }

            if (CheckBoxSBANKExtract.Checked)
            {
                SBNKParams = SBNKParams + " -X";
                SBANKParamCnt++;
            }
            else
            {
                SBNKParams = SBNKParams;
            }

            if (CheckBoxSBANKList1.Checked)
            {
                SBNKParams = SBNKParams + " -L";
                SBANKParamCnt++;
            }
            else
            {
                SBNKParams = SBNKParams;
            }

            if (CheckBoxSBANKList8.Checked)
            {
                SBNKParams = SBNKParams + " -V";
                SBANKParamCnt++;
            }
            else
            {
                SBNKParams = SBNKParams;
            }

            if (CheckBoxSBANKShowParameters.Checked)
            {
                SBNKParams = SBNKParams + " -S";
                SBANKParamCnt++;
            }
            else
            {
                SBNKParams = SBNKParams;
            }

            if (CheckBoxSBANKTranslate.Checked)
            {
                SBNKParams = SBNKParams + " -T";
                SBANKParamCnt++;
            }
            else
            {
                SBNKParams = SBNKParams;
            }

            // create params from Instrument List File
            if (!CheckBoxSBANKInstListFile.Checked || string.IsNullOrEmpty(TextBoxSBANKListFName.Text))
            {
                SBNKListFile = "";
            }
            else
            {
                // Quoting keeps a path with spaces as one argument; the flag is added only when
                // the box is checked and the path is non-empty.
                SBNKListFile = " -I \"" + TextBoxSBANKListFName.Text + "\"";
                SBANKParamCnt++;
            }

            // create out file with params
            SBNKOutFile = " \"" + TextBoxSBANKInsFile.Text + "\"";

            // create commmand line arg
            SBNKCommandLineArgs =
                            "BANK" + Path.GetExtension(TextBoxSBANKGetBank.Text) + SBNKParams + SBNKListFile + SBNKOutFile
                            ;

            // The argument string names the temp copy of the bank, the flags, the list file and
            // the out file. Each log pair starts with this same text.
            var strLogFile = SBNKCommandLineArgs;

            // Example: bank C:\Proj\piano.BNK, Extract checked and output C:\Proj\piano.INS give
            // the arguments BANK.BNK -X "C:\Proj\piano.INS", which the tool resolves against this
            // temp folder.
            var appFilePath = Path.GetTempPath();
            var sb = new StringBuilder();
            // The pair of lines written for each .bat found depends only on this run's settings,
            // so two .bat files in temp, SBANK.BAT from an earlier run included, give four lines,
            // and none gives an empty file.
            foreach (string file in Directory.EnumerateFiles(appFilePath, "*.bat"))
            {
                using (var sr = new StreamReader(file))
                {
                    // Create a log of all bat files with a 
                    // reminder to which BNK was used to create which file
                    sb.AppendLine(strLogFile);
                    // add a REMark to the bat file 
                    // mimicking how SBANK handles REMs
                    sb.AppendLine("REM " + FormSBANK.SBNKFileNameWOExt + ComboBoxSBANKSaveType.Text);
                }
            }

            // Writing with this constructor creates or truncates SBANK.BAT, so the log holds only
            // this run's lines.
            using (var outfile = new StreamWriter(appFilePath + @"\SBANK.BAT"))
            {
                outfile.Write(sb.ToString());
            }

            // Opening the file the bank dialog last selected gates the launch; the stream is
            // closed at once and is not read.
            var sstream = OpenFileDlgBnk.OpenFile();
            if (sstream != null)
            {
                // Close stream to prevent "Access Violation" because another
                // app might need the stream
                sstream.Close();

                // use Process.Start() vs Shell function
                try
                {
                    // Tools\SBANK.EXE is found from the application folder, whatever the current
                    // directory. The tool runs in the temp folder, where the bank's copy is. A
                    // start failure goes to both the status bar and a message box.
                    Process.Start(new ProcessStartInfo(AppDomain.CurrentDomain.BaseDirectory + @"\Tools\SBANK.EXE", SBNKCommandLineArgs) { WorkingDirectory = appFilePath });

                }
                catch (Exception ex)
                {
                    // A start failure is shown both in the status bar and in a message box.
                    StatusMessage.Text = "Error: " + ex.Message;
                    var err = "Error: " + ex.Message;
                    MessageBox.Show(err, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
    }
    #endregion
}
