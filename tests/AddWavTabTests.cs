/*
 * Drives the main window's WAV tab through its own buttons and handlers, then checks the resulting
 * rows, status text, device command log and SOUND files. Each test opens a fresh window with
 * MainWindow.Open and builds WAV files in a new folder through MakeWav. It then drops them on the
 * list or clicks a button, and closes the window at the end. Tests that change the process-wide
 * working directory or the Tools folder put them back before asserting, because later tests use
 * both.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SCI_Sound_Utilities;
using Xunit;

namespace SoundUtilities.Tests
{
    public class AddWavTabTests
    {
        /// <summary>
        /// Writes a WAV whose sample bytes are i*7 cut to a byte, so the values wrap past 255 (i =
        /// 37 gives 259, stored as 3) and vary along the file; bytes is the length of the sample
        /// data, not a count of frames.
        /// </summary>
        static string MakeWav(string folder, string name, int rate, int bits, int channels, int bytes)
        {
            string path = Path.Combine(folder, name);
            TestFiles.WriteWav(path, rate, bits, channels, Enumerable.Range(0, bytes).Select(i => (byte)(i * 7)).ToArray());
            return path;
        }

        [Fact]
        public void DroppedFolderAddsRowsWithTheirValues()
        {
            FormMain form = MainWindow.Open();
            string folder = TestFiles.NewFolder();
            string small = Path.Combine(folder, "A.WAV");
            MakeWav(folder, "A.WAV", 8000, 8, 1, 16000);
            string large = Path.Combine(folder, "B.WAV");
            MakeWav(folder, "B.WAV", 22050, 16, 2, 88200);

            MainWindow.Drop(form, "WavList_DragDrop", form.WavList, folder);

            // A.WAV holds 16000 bytes played at 8000 one-byte mono samples a second, so its length
            // shows as 00:02; rows are looked up by full path rather than by index.
            ListViewItem row = form.WavList.Items.Cast<ListViewItem>().Single(item => item.Text == small);
            Assert.Equal(new[] { small, " 8-bit Unsigned Integer PCM", " 8000", "Mono", "00:02", "15.67" },
                row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            row = form.WavList.Items.Cast<ListViewItem>().Single(item => item.Text == large);
            // B.WAV plays 22050 frames of two channels of two bytes, which is 88200 bytes a
            // second, so its 88200 bytes give 00:01; only the format, rate, channel and length
            // columns are compared here.
            Assert.Equal(new[] { " 16-bit Signed Integer PCM", " 22050", "Stereo", "00:01" },
                row.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Take(4).Select(s => s.Text));
            form.Close();
        }

        [Fact]
        public void RemoveTakesTheSelectedRowAndClearEmptiesTheList()
        {
            FormMain form = MainWindow.Open();
            string folder = TestFiles.NewFolder();
            string first = Path.Combine(folder, "A.WAV");
            MakeWav(folder, "A.WAV", 8000, 8, 1, 800);
            MakeWav(folder, "B.WAV", 8000, 8, 1, 800);
            MainWindow.Drop(form, "WavList_DragDrop", form.WavList, folder);

            ListViewItem chosen = form.WavList.Items.Cast<ListViewItem>().Single(item => item.Text == first);
            chosen.Focused = true;
            chosen.Selected = true;
            // The context-menu Remove runs with A.WAV both focused and selected; the assertions
            // then expect one row left and the status text shown after the removal.
            form.CntxtMenuWAVListRemove.PerformClick();
            Assert.Equal("No WAV selected", form.StatusMessage.Text);
            Assert.Single(form.WavList.Items);

            form.ButtonWavListClear.PerformClick();
            Assert.Empty(form.WavList.Items);
            Assert.Equal("WAV List cleared", form.StatusMessage.Text);
            form.Close();
        }

        [Fact]
        public void PreviewSendsTheDeviceCommands()
        {
            FormMain form = MainWindow.Open();
            // Back and Next are clicked while the list is still empty, so their handlers have to
            // cope with no rows and no selection without throwing.
            form.ButtonWAVBack.PerformClick();
            form.ButtonWAVNext.PerformClick();
            string wav = MakeWav(TestFiles.NewFolder(), "A.WAV", 8000, 8, 1, 800);
            MainWindow.Drop(form, "WavList_DragDrop", form.WavList, wav);
            form.WavList.Items[0].Focused = true;
            form.WavList.Items[0].Selected = true;
            // Still selected, but no row has the keyboard focus.
            form.WavList.Items[0].Focused = false;
            // A left mouse-down at the list's top-left corner is raised by handler name, reaching
            // it with the row selected but not focused.
            MainWindow.Raise(form, "WavList_MouseDown", form.WavList, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

            // Play and then the context menu's Stop each leave a line in the log that is read
            // below.
            form.ButtonWAVPlay.PerformClick();
            form.CntxtMenuWAVListStop.PerformClick();
            // Next on the last row keeps it selected.
            form.WavList.Items[0].Focused = true;
            // The Next handler is raised by name; with the single row being the last one, the row
            // stays selected and Next ends disabled.
            MainWindow.Raise(form, "ButtonWAVNext_Click", form.ButtonWAVNext, EventArgs.Empty);
            Assert.True(form.WavList.Items[0].Selected);
            Assert.False(form.ButtonWAVNext.Enabled);

            // The log has to hold the MCI command strings for opening the file as mpegvideo under
            // the alias MyWAV, playing it, setting its volume to 1000 and stopping it.
            string log = MainWindow.Log();
            Assert.Contains("open \"" + wav + "\" type mpegvideo alias MyWAV", log);
            Assert.Contains("play MyWAV", log);
            Assert.Contains("setaudio MyWAV volume to 1000", log);
            Assert.Contains("stop MyWAV", log);
            form.Close();
        }

        [Fact]
        public void AppendWithoutTheToolsReportsEachOnce()
        {
            FormMain form = MainWindow.Open();
            string folder = TestFiles.NewFolder();
            // At 70000 bytes this 8-bit mono sample is larger than 65536 bytes.
            MakeWav(folder, "A.WAV", 44100, 8, 1, 70000);
            MainWindow.Drop(form, "WavList_DragDrop", form.WavList, folder);
            // Without the Tools folder neither sox nor AddWav can start.
            string tools = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tools");
            // Tools is renamed rather than deleted so the test can give it back whole; from here
            // on, every path has to restore it before the assertion.
            Directory.Move(tools, tools + ".keep");
            int boxes = 0;
            // The WinForms timer ticks on the UI thread, so it can fire while a modal dialog's
            // message loop runs inside the blocking PerformClick below; each tick closes at most
            // one modal form and counts it.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.Modal)
                        {
                            // The fifth message gives the tools back, so a loop that would not end does.
                            if (++boxes == 5)
                                Directory.Move(tools + ".keep", tools);
                            open.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                form.ButtonAppendWav.PerformClick();
            }
            // If the fifth message already moved Tools back inside the tick, a second move would
            // fail because the target exists, so this move runs only when fewer than five messages
            // were seen.
            if (boxes < 5)
                Directory.Move(tools + ".keep", tools);
            // Exactly two messages are expected, one for each tool that cannot start.
            Assert.Equal(2, boxes);
            form.Close();
        }

        [Fact]
        public void AppendMakesNumberedSoundsThatGiveTheirSamplesBack()
        {
            FormMain form = MainWindow.Open();
            string folder = TestFiles.NewFolder();
            // SOUND.000 to SOUND.009 already exist as empty files, so the two new sounds are
            // looked for as SOUND.010 and SOUND.011.
            for (int i = 0; i <= 9; i++)
                File.WriteAllBytes(Path.Combine(folder, "SOUND.00" + i), new byte[0]);
            MakeWav(folder, "A.WAV", 8000, 8, 1, 8000);
            // 16-bit stereo over 64 KB: the rate comes down until the 8-bit mono copy fits.
            MakeWav(folder, "B.WAV", 44100, 16, 2, 400000);
            // Reduced to 8-bit mono at the same 44100 Hz, B.WAV's 400000 bytes would still be
            // 100000 bytes, over 65536, which is why the rate has to drop as well.
            MainWindow.Drop(form, "WavList_DragDrop", form.WavList, folder);

            form.ButtonAppendWav.PerformClick();

            foreach (string sound in new[] { "SOUND.010", "SOUND.011" })
            {
                string output = TestFiles.NewFolder();
                int exitCode;
                // Each new sound is run through the ExtractWav tool in Tools into its own empty
                // folder, so the single *.wav found there is that sound's sample.
                TestFiles.Run(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tools", "ExtractWav.exe"),
                    "\"" + Path.Combine(folder, sound) + "\" \"" + output + "\"", output, out exitCode);
                byte[] wav = File.ReadAllBytes(Directory.GetFiles(output, "*.wav").Single());
                // Offsets 22 and 34 are the channel count and the bits per sample of a standard
                // RIFF WAV header; the sample has to come back as 8-bit mono, with a file length
                // between 1000 bytes and 65536 plus the 44-byte header.
                Assert.Equal(1, BitConverter.ToInt16(wav, 22));
                Assert.Equal(8, BitConverter.ToInt16(wav, 34));
                Assert.InRange(wav.Length, 1000, 65536 + 44);
            }
            form.Close();
        }

        [Fact]
        public void AppendSingleAddsTheSampleToAnExistingSound()
        {
            FormMain form = MainWindow.Open();
            string folder = TestFiles.NewFolder();
            string sound = Path.Combine(folder, "SOUND.005");
            // SOUND.005 is the two header bytes 0x84 0x00 followed by a body with no sample, so
            // any sample extracted later can only have come from the append.
            File.WriteAllBytes(sound, new byte[] { 0x84, 0x00 }.Concat(TestFiles.SoundBody(0x00)).ToArray());
            form.ButtonAppendSingleSND.PerformClick();
            // The click opens the append dialog, found as the only FormAddWav among the open
            // forms; its two path boxes are then filled in directly.
            FormAddWav append = Application.OpenForms.OfType<FormAddWav>().Single();
            append.TextBoxSOUND.Text = sound;
            append.TextBoxWAV.Text = MakeWav(folder, "A.WAV", 11025, 8, 1, 5000);

            append.ButtonAppend.PerformClick();

            int exitCode;
            TestFiles.Run(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tools", "ExtractWav.exe"),
                "\"" + sound + "\" \"" + folder + "\"", folder, out exitCode);
            // Extraction names the output after the sound with the dot turned into an underscore,
            // and all 5000 one-byte mono samples have to come back.
            Assert.Equal(5000, TestFiles.WavSamples(Path.Combine(folder, "SOUND_005.wav")).Length);
            append.Close();
            form.Close();
        }

        [Fact]
        public void FolderAddWhoseToolWillNotStartAddsNothing()
        {
            FormMain form = MainWindow.Open();
            // The WAV is written into the project folder, so the list would gain a row if the add
            // went ahead.
            MakeWav(Variables.ProjectFolderPath, "A.WAV", 8000, 8, 1, 800);
            // cmd.exe is found in the current folder only.
            Environment.CurrentDirectory = TestFiles.NewFolder();
            try
            {
                // The folder dialog, then the notice that the tool did not start.
                MainWindow.AcceptNextDialog(2);
                form.ButtonAddWavFolder.PerformClick();
            }
            finally
            {
                // The working directory is process-wide, so it is put back to the output folder
                // even if the click throws.
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            }
            // With the tool not started, the list has to stay empty.
            Assert.Empty(form.WavList.Items);
            form.Close();
        }
    }
}
