using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SCI_Sound_Utilities
{
    /// <summary>
    /// Appends one WAV to an existing SOUND file. Unlike the AddWav tab, which writes a new
    /// numbered SOUND file for each WAV, this changes the chosen SOUND file itself.
    /// </summary>
    public partial class FormAddWav : Form
    {
        public FormAddWav()
        {
            InitializeComponent();
        }

        private void ButtonBrowseSOUND_Click(object sender, EventArgs e)
        {
            OpenFileDlgSound.InitialDirectory = Variables.ProjectFolderPath;
            OpenFileDlgSound.Title = "Select the SOUND file to append to";
            OpenFileDlgSound.Filter = "SOUND files (SOUND.*)|SOUND.*|All files|*.*";
            if (OpenFileDlgSound.ShowDialog() == DialogResult.OK) {
                TextBoxSOUND.Text = OpenFileDlgSound.FileName;
            }
        }

        private void ButtonBrowseWAV_Click(object sender, EventArgs e)
        {
            OpenFileDlgWav.InitialDirectory = Variables.ProjectFolderPath;
            OpenFileDlgWav.Title = "Select the WAV file to append";
            OpenFileDlgWav.Filter = "WAV files (*.wav)|*.wav|All files|*.*";
            if (OpenFileDlgWav.ShowDialog() == DialogResult.OK) {
                TextBoxWAV.Text = OpenFileDlgWav.FileName;
            }
        }

        private void ButtonAppend_Click(object sender, EventArgs e)
        {
            string soundFile = TextBoxSOUND.Text;
            string wavFile = TextBoxWAV.Text;
            if (!File.Exists(soundFile)) {
                ShowError("No SOUND file selected", "Please select the SOUND file to append to.");
                return;
            }
            if (!File.Exists(wavFile)) {
                ShowError("No WAV file selected", "Please select the WAV file to append.");
                return;
            }
            // The same notice the AddWav tab shows, under the same flag.
            if (Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\Software\\SCI Sound Utilities", "AddWavWarning", 0)) == 1) {
                new FormMsgboxAddWav().ShowDialog();
            }
            StatusMessage.Text = "Appending WAV file";
            string outWav = Path.Combine(Variables.tempPath, Path.GetFileName(wavFile));
            try {
                // As on the AddWav tab: a source of 64 KB or less is only made 8-bit mono at its
                // own rate; a larger one is re-encoded from the source at a rate lowered by a sixth
                // each pass (36750, 30625, 25521, ...) until the result is 64 KB or less.
                long wavSize = new FileInfo(wavFile).Length;
                int rate = 44100;
                string rateArgs = "";
                do {
                    if (wavSize > 65536) {
                        rate = rate - rate / 6;
                        if (rate < 1000) {
                            ShowError("WAV file is too long", "The WAV file is too long to fit in 64 KB.");
                            return;
                        }
                        rateArgs = " -r " + rate + Variables.norm;
                    }
                    if (File.Exists(outWav)) {
                        File.Delete(outWav);
                    }
                    string soxErrors;
                    int? soxExit = RunTool("Tools\\sox.exe", "\"" + wavFile + "\" -b 8 -c 1" + rateArgs + " \"" + outWav + "\"", out soxErrors);
                    if (soxExit == null) {
                        return;
                    }
                    // sox may warn on standard error and still succeed, so only its exit code
                    // decides.
                    if (soxExit != 0 || !File.Exists(outWav)) {
                        ShowError("Error converting WAV file", String.IsNullOrEmpty(soxErrors) ? "sox could not convert the WAV file." : soxErrors);
                        return;
                    }
                    wavSize = new FileInfo(outWav).Length;
                } while (wavSize > 65536);

                string addWavErrors;
                if (RunTool("Tools\\AddWav.exe", "\"" + soundFile + "\" \"" + outWav + "\"", out addWavErrors) == null) {
                    return;
                }
                // As on the AddWav tab, anything AddWav writes to standard error is shown as is.
                if (!String.IsNullOrEmpty(addWavErrors)) {
                    ShowError("Error appending WAV file", addWavErrors);
                } else {
                    StatusMessage.Text = "SOUND file appended with " + Path.GetFileName(outWav);
                }
            } catch (Exception ex) {
                ShowError("Error: " + ex.Message, "Error: " + ex.Message);
            } finally {
                // The converted copy is only needed for this append.
                try {
                    File.Delete(outWav);
                } catch (IOException) {
                }
            }
        }

        /// <summary>
        /// Runs a tool (the path is relative to the application folder) and returns its exit code
        /// with what it wrote to standard error, or null after reporting that it could not start.
        /// </summary>
        private int? RunTool(string fileName, string arguments, out string errorOutput)
        {
            errorOutput = "";
            using (Process tool = new Process()) {
                tool.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"\" + fileName;
                tool.StartInfo.Arguments = arguments;
                tool.StartInfo.UseShellExecute = false;
                tool.StartInfo.RedirectStandardOutput = true;
                tool.StartInfo.RedirectStandardError = true;
                tool.StartInfo.CreateNoWindow = true;
                try {
                    tool.Start();
                } catch (System.ComponentModel.Win32Exception ex) {
                    ShowError("Error: " + ex.Message, "Error: " + ex.Message);
                    return null;
                }
                // Output is drained asynchronously while errors are read here, so neither pipe
                // can fill and block the tool before it exits.
                tool.BeginOutputReadLine();
                errorOutput = tool.StandardError.ReadToEnd();
                tool.WaitForExit();
                return tool.ExitCode;
            }
        }

        private void ShowError(string status, string message)
        {
            StatusMessage.Text = status;
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

}
