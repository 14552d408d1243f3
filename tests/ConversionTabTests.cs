/*
 * Runs the BNK/PATCH, SOUND to MIDI, MIDI preview and Extract WAV tabs of the main window, then
 * checks the files, status texts and logged device commands they produce. NewWindow writes the
 * registry flags and the static project variables before it constructs the form. Each test then
 * adds files by calling private methods through reflection, by filling list views directly, or by
 * raising drop and key events. It clicks a tab's button only after selecting that tab. Files are
 * made in fresh folders through TestFiles, and each window is disposed by its using block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using SCI_Sound_Utilities;
using Xunit;

namespace SoundUtilities.Tests
{
    /// <summary>
    /// The conversion tabs and the Extract WAV tab, run through the main window's own handlers
    /// with the stand-in tools in the output folder's Tools.
    /// </summary>
    public class ConversionTabTests
    {
        /// <summary>The main window, shown, with no notices and the project in the given folder.</summary>
        static FormMain NewWindow(string project)
        {
            // Other tests change the process-wide working directory, so each window starts from
            // the output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The AppPaths key is created and released at once, only so that it exists.
            Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities\AppPaths").Dispose();
            // Each named value is set to 0 under the application's key; CreateSubKey opens the key
            // when it already exists, so repeated runs overwrite the values rather than fail.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities"))
                foreach (string flag in new[] { "LastProjectAutoLoad", "Bnk2PatWarning", "Pat2BnkWarning", "Snd2MidWarning", "SndPrfWarning", "ExtractWAVWarning" })
                    key.SetValue(flag, 0);
            // Variables holds static project state that every window shares, so it is set before
            // the form is constructed.
            Variables.ProjectName = "Test";
            Variables.ProjectFolderPath = project;
            FormMain form = new FormMain();
            form.Show();
            return form;
        }

        /// <summary>
        /// Invokes an instance method by name, public or not; GetMethod returns null for a missing
        /// name and throws AmbiguousMatchException for overloads, and exceptions from the method
        /// arrive wrapped in TargetInvocationException.
        /// </summary>
        static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>Raises a control's event as the control itself would.</summary>
        static void Raise(Control control, string onEvent, EventArgs e)
        {
            // The protected OnKeyDown and OnDragDrop methods are looked up on Control itself, so
            // the lookup works for any control type.
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// PerformClick fires only when the button can be selected, and a button on a hidden tab
        /// page cannot be, so the tab is selected first.
        /// </summary>
        static void Click(FormMain form, TabPage tab, Button button)
        {
            form.TabControlConversion.SelectedTab = tab;
            button.PerformClick();
        }

        /// <summary>A SOUND with one channel on every device and one note.</summary>
        static byte[] Sound(byte note)
        {
            // The list starts with the two header bytes 0x84 0x00, so sound[3] and sound[4] are
            // bytes 1 and 2 of the body.
            List<byte> sound = new List<byte> { 0x84, 0x00 };
            sound.AddRange(TestFiles.SoundBody(0x00));
            sound[3] = 0x01;
            sound[4] = 0xFF;
            // Eight event bytes go in at index 35: a zero delta, a note-on on channel 0 at
            // velocity 0x40, a delta of 0x10, then a note-off for the same note.
            sound.InsertRange(35, new byte[] { 0x00, 0x90, note, 0x40, 0x10, 0x80, note, 0x00 });
            return sound.ToArray();
        }

        [Fact]
        public void BanksGoToPatchesAndBack()
        {
            string folder = TestFiles.NewFolder();
            // bankA counts from 0 to 299 cut to a byte, so it wraps after 255; bankB counts down
            // from 200 to 111.
            byte[] bankA = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
            byte[] bankB = Enumerable.Range(0, 90).Select(i => (byte)(200 - i)).ToArray();
            File.WriteAllBytes(Path.Combine(folder, "A.BNK"), bankA);
            File.WriteAllBytes(Path.Combine(folder, "B.BNK"), bankB);
            using (FormMain form = NewWindow(folder))
            {
                // AddBNKFiles is private and takes the paths and an empty second string.
                Call(form, "AddBNKFiles", new[] { Path.Combine(folder, "A.BNK"), Path.Combine(folder, "B.BNK") }, "");
                Click(form, form.TabPageBnk2Pat, form.ButtonBnk2PatConvert);
                Assert.Equal("2 BNK files converted", form.StatusMessage.Text);
                // B.BNK, the second file added, becomes PATCH.001: its bank bytes with the
                // two-byte header 0x89 0x00 in front.
                Assert.Equal(new byte[] { 0x89, 0x00 }.Concat(bankB), File.ReadAllBytes(Path.Combine(folder, "PATCH.001")));

                // The patches written above are listed directly; converting them back has to strip
                // that header, giving the original bank bytes under names with the dot turned into
                // an underscore.
                form.PATCHList.Items.Add(Path.Combine(folder, "PATCH.000"));
                form.PATCHList.Items.Add(Path.Combine(folder, "PATCH.001"));
                Click(form, form.TabPagePat2Bnk, form.ButtonPat2BnkConvert);
                Assert.Equal("2 PATCH files converted", form.StatusMessage.Text);
                Assert.Equal(bankA, File.ReadAllBytes(Path.Combine(folder, "PATCH_000.BNK")));
                Assert.Equal(bankB, File.ReadAllBytes(Path.Combine(folder, "PATCH_001.BNK")));
            }
        }

        [Fact]
        public void SoundsBecomeMidiFilesWithInstrumentAndXml()
        {
            string folder = TestFiles.NewFolder();
            using (FormMain form = NewWindow(folder))
            {
                foreach (string name in new[] { "SOUND.001", "SOUND.002", "SOUND.003" })
                {
                    File.WriteAllBytes(Path.Combine(folder, name), Sound(0x3C));
                    form.SOUNDList.Items.Add(Path.Combine(folder, name));
                }
                form.TextBoxSnd2MidInst.Text = "5";
                form.CheckBoxSnd2MidXtra.Checked = true;
                Click(form, form.TabPageSND2MIDI, form.ButtonSnd2MidConvert);

                Assert.Equal("3 SOUND files converted", form.StatusMessage.Text);
                byte[] midi = File.ReadAllBytes(Path.Combine(folder, "SOUND_003.MID"));
                Assert.Equal("MThd", Encoding.ASCII.GetString(midi, 0, 4));
                // At offset 29 the MIDI has to hold a zero delta, a program change to 5 on channel
                // 0, another zero delta, and a note-on for 0x3C at velocity 0x40, which is the
                // note Sound built.
                Assert.Equal(new byte[] { 0x00, 0xC0, 0x05, 0x00, 0x90, 0x3C, 0x40 }, midi.Skip(29).Take(7));
                // With the extra box checked, an XML file mentioning channel 0 is expected beside
                // the MIDI file.
                Assert.Contains("<channel number=\"0\"", File.ReadAllText(Path.Combine(folder, "SOUND_003.XML")));
            }
        }

        [Fact]
        public void EnterPreviewsTheSelectedMidiFile()
        {
            string folder = TestFiles.NewFolder();
            string midi = Path.Combine(folder, "TUNE.MID");
            File.WriteAllBytes(midi, new byte[] { 0x4D, 0x54, 0x68, 0x64 });
            string log = Path.Combine(folder, "mci.log");
            // STUB_LOG is process-wide and names the file that the logged command lines are read
            // from; the finally block clears it so later tests write no log.
            Environment.SetEnvironmentVariable("STUB_LOG", log);
            try
            {
                using (FormMain form = NewWindow(folder))
                {
                    form.TabControlConversion.SelectedTab = form.TabPageMIDI2SND;
                    ListViewItem item = form.MIDIList.Items.Add(midi);
                    item.Focused = true;
                    item.Selected = true;
                    // Enter is sent through the list's own OnKeyDown while the row is focused and
                    // selected.
                    Raise(form.MIDIList, "OnKeyDown", new KeyEventArgs(Keys.Enter));

                    Assert.Equal("Previewing " + midi, form.StatusMessage.Text);
                    string[] commands = File.ReadAllLines(log);
                    // The open line is matched whole, trailing space included, and play has to be
                    // the last line written.
                    Assert.Contains("winmm: open \"" + midi + "\" type sequencer alias MyMIDI ", commands);
                    Assert.Equal("winmm: play MyMIDI", commands.Last());
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("STUB_LOG", null);
            }
        }

        [Fact]
        public void ExtractWavTabWritesTheWavAndDropsTheStrippedFolder()
        {
            string folder = TestFiles.NewFolder();
            string project = TestFiles.NewFolder();
            // The 64 sample bytes are i*3 at 11025 Hz, placed after a body made with 0x02; the
            // tests use 0x00 bodies where no sample follows.
            byte[] samples = Enumerable.Range(0, 64).Select(i => (byte)(i * 3)).ToArray();
            List<byte> sound = new List<byte> { 0x84, 0x00 };
            sound.AddRange(TestFiles.SoundBody(0x02));
            sound.AddRange(TestFiles.SampleBlock(11025, samples, samples.Length));
            File.WriteAllBytes(Path.Combine(folder, "SOUND.001"), sound.ToArray());
            using (FormMain form = NewWindow(project))
            {
                // The array is cast to object so it goes in as the single argument; without the
                // cast, params would take the string[] itself as the argument array and pass one
                // string.
                Call(form, "AddSOUNDXFiles", (object)new[] { Path.Combine(folder, "SOUND.001") });
                Click(form, form.TabExtractWAV, form.ButtonExtractWAV);

                Assert.Equal("1 WAV files extracted", form.StatusMessage.Text);
                Assert.Equal(samples, TestFiles.WavSamples(Path.Combine(project, "SOUND_001.wav")));
                // The WAV lands in the project folder, not in the source folder, and no stripped
                // folder is left in the project.
                Assert.False(Directory.Exists(Path.Combine(project, "stripped")));
            }
        }

        [Fact]
        public void DropsCountOnlyTheFilesAdded()
        {
            string folder = TestFiles.NewFolder();
            foreach (string name in new[] { "PATCH.001", "PATCH.002", "SOUND.003", "notes.txt", "A.MID", "B.MID" })
                File.WriteAllBytes(Path.Combine(folder, name), new byte[] { 0x89, 0x00 });
            using (FormMain form = NewWindow(folder))
            {
                form.TabControlConversion.SelectedTab = form.TabPagePat2Bnk;
                form.PATCHList.Items.Add(Path.Combine(folder, "PATCH.001"));
                // PATCH.001 is already listed, and the status names only PATCH.002, the file the
                // drop added, by its full path.
                Raise(form.PATCHList, "OnDragDrop", Drop(Path.Combine(folder, "PATCH.002")));
                Assert.Equal(Path.Combine(folder, "PATCH.002") + " added", form.StatusMessage.Text);

                form.TabControlConversion.SelectedTab = form.TabPageSND2MIDI;
                // Of the two dropped files only SOUND.003 is taken, so the list holds one row;
                // here the status names the file without its folder.
                Raise(form.SOUNDList, "OnDragDrop", Drop(Path.Combine(folder, "SOUND.003"), Path.Combine(folder, "notes.txt")));
                Assert.Equal("SOUND.003 added", form.StatusMessage.Text);
                Assert.Single(form.SOUNDList.Items.Cast<ListViewItem>());

                // The folder's first MIDI file is listed already (one notice); the next is still added.
                form.TabControlConversion.SelectedTab = form.TabPageMIDI2SND;
                // GetFiles gives no fixed order, so whichever MIDI file comes first is listed
                // beforehand; dropping the whole folder then adds the other one, for two rows.
                form.MIDIList.Items.Add(new DirectoryInfo(folder).GetFiles("*.MID")[0].FullName);
                MainWindow.AcceptNextDialog();
                Raise(form.MIDIList, "OnDragDrop", Drop(folder));
                Assert.Equal(2, form.MIDIList.Items.Count);
            }
        }

        [Fact]
        public void FolderAddFindsLowerCaseNamesAndRefusesTheSameFolderAgain()
        {
            string folder = TestFiles.NewFolder();
            File.WriteAllBytes(Path.Combine(folder, "song.mid"), Encoding.ASCII.GetBytes("MThd"));
            using (FormMain form = NewWindow(folder))
            {
                // The one dialog accepted here is the folder chooser.
                MainWindow.AcceptNextDialog();
                Click(form, form.TabPageMIDI2SND, form.ButtonAddMIDIFolder);
                // The lower-case song.mid is found and listed by its full path.
                Assert.Equal(new[] { Path.Combine(folder, "song.mid") }, form.MIDIList.Items.Cast<ListViewItem>().Select(item => item.Text));

                // The folder dialog, then the notice that the file is listed already.
                MainWindow.AcceptNextDialog(2);
                Click(form, form.TabPageMIDI2SND, form.ButtonAddMIDIFolder);
                Assert.Single(form.MIDIList.Items);
            }
        }

        [Fact]
        public void SecondClickOnAColumnSortsEachListDescending()
        {
            using (FormMain form = NewWindow(TestFiles.NewFolder()))
            {
                foreach (ListView list in new[] { form.WavList, form.MIDIList, form.PATCHList, form.SOUNDList })
                {
                    // Each list's parent is taken to be its tab page, which is selected before the
                    // clicks.
                    form.TabControlConversion.SelectedTab = (TabPage)list.Parent;
                    list.Items.Add("A");
                    list.Items.Add("B");
                    // Two clicks on column 0 are raised by handler name; after the second, the
                    // header has to end with the down mark and B, the larger text, has to come
                    // first.
                    MainWindow.Raise(form, list.Name + "_ColumnClick", list, new ColumnClickEventArgs(0));
                    MainWindow.Raise(form, list.Name + "_ColumnClick", list, new ColumnClickEventArgs(0));
                    Assert.EndsWith(" ˅", list.Columns[0].Text, StringComparison.Ordinal);
                    Assert.Equal("B", list.Items[0].Text);
                }
            }
        }

        static DragEventArgs Drop(params string[] paths)
        {
            // Builds drop data holding the file paths under the FileDrop format, at point 0,0 with
            // no key state, with Copy as both the allowed and the current effect.
            return new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
        }
    }
}
