/*
 * Drives the main window through its own buttons, menus and handlers. xUnit makes a new instance
 * for each test, so each test opens a fresh window through MainWindow.Open and closes it in
 * Dispose, after the three warning values are zeroed. The profile and scratch tests write files
 * into the project folder and use AcceptNextDialog to press the modal file dialogs. The print test
 * calls PrintDocument's page handler in a loop. The remaining tests reach handlers through
 * reflection, swap in a different converter executable for one run, and wait for the SBANK form's
 * output by polling the file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SCI_Sound_Utilities;
using Xunit;

namespace SoundUtilities.Tests
{
    /// <summary>
    /// The sound profile and scratch panes, printing, the Edit menu and the SBANK form, through
    /// the main window's own handlers.
    /// </summary>
    public class PaneTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the window already exists when
        /// the warning values below are written.
        /// </summary>
        readonly FormMain form = MainWindow.Open();
        /// <summary>
        /// Read after Open, which gives each test instance a fresh project folder.
        /// </summary>
        readonly string folder = Variables.ProjectFolderPath;

        public PaneTests()
        {
            // All three values are set to 0 before any test body runs. The tests expect the
            // profile, SBANK and conversion actions to go ahead without a prompt.
            Registry.SetValue(MainWindow.Key, "SndPrfWarning", 0);
            Registry.SetValue(MainWindow.Key, "SBANKWarning", 0);
            Registry.SetValue(MainWindow.Key, "Snd2MidWarning", 0);
        }

        public void Dispose()
        {
            form.Close();
        }

        /// <summary>A SOUND whose first channel has 2 voices for MT-32 and AdLib (mask 05).</summary>
        string MakeSound()
        {
            // Index 0 is the sample flag, so indexes 1 and 2 form the first of the sixteen
            // two-byte channel entries.
            List<byte> body = TestFiles.SoundBody(0);
            body[1] = 2;
            body[2] = 0x05;
            string path = Path.Combine(folder, "SOUND.001");
            byte[] header = { 0x84, 0x00 };
            File.WriteAllBytes(path, Combine(header, body.ToArray()));
            return path;
        }

        /// <summary>
        /// Puts a and then b into one new array. Here it places the header in front of the body.
        /// </summary>
        static byte[] Combine(byte[] a, byte[] b)
        {
            byte[] all = new byte[a.Length + b.Length];
            a.CopyTo(all, 0);
            b.CopyTo(all, a.Length);
            return all;
        }

        [Fact]
        public void ProfileIsShownInThePane()
        {
            // The tab is chosen by index, so reordering the tabs changes what this test reaches.
            form.TabControlConversion.SelectedIndex = 6;
            form.TextBoxSOUND.Text = MakeSound();
            form.ButtonSndPrf.PerformClick();
            // The expected text includes two spaces before the channel number, so any change to
            // the report's spacing fails this check.
            Assert.Contains("Channel  1: 2 voice(s), devices: MT-32, AdLib", form.TextBoxSndPrf.Text);
            Assert.Contains("Channels used: 1", form.TextBoxSndPrf.Text);
        }

        [Fact]
        public void ProfileSavesBesideTheSoundOrAsNamed()
        {
            form.TabControlConversion.SelectedIndex = 6;
            form.TextBoxSOUND.Text = MakeSound();
            form.TextBoxSndPrf.Text = "Channel  1: 2 voice(s)";
            // With a SOUND named, the save name comes from it (SOUND.001 becomes SOUND_001.TXT in
            // the same folder), and the timer accepts that name unchanged.
            MainWindow.AcceptNextDialog();
            form.ToolbarSndPrfSave.PerformClick();
            Assert.Equal("Channel  1: 2 voice(s)", File.ReadAllText(Path.Combine(folder, "SOUND_001.TXT")));

            // With no SOUND named, the profile goes where the dialog says.
            form.TextBoxSOUND.Text = "";
            // The dialog opens with this preset name, which the timer accepts.
            form.SaveFileDlgTXT.FileName = Path.Combine(folder, "profile.txt");
            MainWindow.AcceptNextDialog();
            form.ToolbarSndPrfSave.PerformClick();
            Assert.Equal("Channel  1: 2 voice(s)", File.ReadAllText(Path.Combine(folder, "profile.txt")));
        }

        [Fact]
        public void PrintPageRunsOverTwoPages()
        {
            // Mono's PreviewPrintController refuses to start without an installed printer, so the
            // pages are drawn here as it would draw them: PrintDocument raises PrintPage with a
            // bitmap's Graphics until the handler asks for no more pages.
            StringBuilder text = new StringBuilder();
            // Sixty lines are expected to fill one page and spill onto exactly one more.
            for (int i = 1; i <= 60; i++)
                text.AppendLine("Line " + i);
            // ObjToPrint is private, so reflection sets the text that the page handler prints.
            typeof(FormMain).GetField("ObjToPrint", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, text.ToString());
            // OnPrintPage is protected. Invoking it raises the PrintPage event that the form
            // handles.
            MethodInfo onPrintPage = typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance);
            int pages = 0;
            PrintPageEventArgs page;
            do
            {
                using (Bitmap paper = new Bitmap(850, 1100))
                using (Graphics graphics = Graphics.FromImage(paper))
                {
                    // The margin bounds are 650 × 900 inside an 850 × 1100 page, and no page
                    // settings are passed.
                    page = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    onPrintPage.Invoke(form.PrintDocument, new object[] { page });
                    pages++;
                }
            }
            while (page.HasMorePages && pages < 5);
            Assert.Equal(2, pages);
        }

        [Fact]
        public void ScratchOpensAndSavesTextFiles()
        {
            form.TabControlConversion.SelectedIndex = 8;
            string notes = Path.Combine(folder, "notes.txt");
            File.WriteAllText(notes, "first line");
            // The open dialog starts with this file name. The timer accepts it, and the handler
            // loads the file into the scratch box.
            form.OpenFileDlgTXT.FileName = notes;
            MainWindow.AcceptNextDialog();
            form.ToolbarScratchOpen.PerformClick();
            Assert.Equal("first line", form.TextBoxScratch.Text);

            form.TextBoxScratch.AppendText(" and more");
            form.SaveFileDlgTXT.FileName = Path.Combine(folder, "saved.txt");
            MainWindow.AcceptNextDialog();
            form.ToolbarScratchSave.PerformClick();
            Assert.Equal("first line and more", File.ReadAllText(Path.Combine(folder, "saved.txt")));
        }

        [Fact]
        public void EditMenuActsOnTheShownPane()
        {
            form.TextBoxSndPrf.Text = "profile";
            form.TextBoxScratch.Text = "scratch";
            // Only the scratch tab is shown, so Select All and Delete must act on that box alone
            // and leave the profile text untouched.
            form.TabControlConversion.SelectedIndex = 8;
            form.MenuEditSelectAll.PerformClick();
            form.MenuEditDelete.PerformClick();
            Assert.Equal("", form.TextBoxScratch.Text);
            Assert.Equal("profile", form.TextBoxSndPrf.Text);
        }

        [Fact]
        public void RightClickShowsTheProgramsMenusAndScratchItemsAct()
        {
            form.TabControlConversion.SelectedIndex = 8;
            form.TextBoxScratch.Text = "scratch";
            foreach (TextBox box in new[] { form.TextBoxSOUND, form.TextBoxSndPrf, form.TextBoxScratch })
            {
                bool opened = false;
                // Cancelling in Opening records that the menu was asked for without showing it.
                // The message sent below packs the point (5, 5) into lParam, x in the low word and
                // y in the high word: 5 + 5 × 65536 = 327685.
                box.ContextMenuStrip.Opening += (s, e) => { opened = true; e.Cancel = true; };
                // The message a right-click's release sends, WM_CONTEXTMENU. Mono's own TextBox menu
                // would wait in a loop of its own for a click, so a watchdog ends that loop.
                using (new System.Threading.Timer(_ => box.BeginInvoke(new Action(Application.ExitThread)), null, 5000, Timeout.Infinite))
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(box, new object[] { Message.Create(box.Handle, 0x007B, box.Handle, (IntPtr)(5 + (5 << 16))) });
                Assert.True(opened, box.Name);
            }

            // Cut moves the selected text to the clipboard and empties the box, and Paste puts it
            // back, so this round trip needs a working clipboard.
            form.CntxtMenuScratchSelectAll.PerformClick();
            form.CntxtMenuScratchCut.PerformClick();
            Assert.Equal("", form.TextBoxScratch.Text);
            form.CntxtMenuScratchPaste.PerformClick();
            Assert.Equal("scratch", form.TextBoxScratch.Text);
        }

        [Fact]
        public void PathBoxRefusesAShortNameDraggedOverIt()
        {
            // A real file whose name is only two characters. DragEnter must set the effect to None
            // for it.
            string shortName = Path.Combine(folder, "ab");
            File.WriteAllText(shortName, "");
            DragEventArgs drag = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { shortName }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            MainWindow.Raise(form, "TextBoxSOUND_DragEnter", form.TextBoxSOUND, drag);
            Assert.Equal(DragDropEffects.None, drag.Effect);
        }

        /// <summary>
        /// A converter that writes more to standard error than a pipe holds (for 5 s at most), then
        /// its MIDI file with the exit code of that write.
        /// </summary>
        [Fact]
        public void ConvertReadsAWordyConvertersErrors()
        {
            // The real converter is moved aside here and put back in finally, even when an
            // assertion fails.
            string tool = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tools", "SoundToMidi.exe");
            File.Move(tool, tool + ".keep");
            try
            {
                // The script writes 200000 zero bytes to standard error under a 5 s timeout, then
                // writes that command's exit status into its second argument, the MIDI path.
                // timeout exits with 124 when time runs out, so "0" means the form read standard
                // error while the script ran.
                File.WriteAllText(tool, "#!/bin/sh\ntimeout 5 head -c 200000 /dev/zero >&2; echo $? > \"$2\"\n");
                // chmod makes the script executable. WaitForExit makes sure this is finished
                // before the converter starts.
                Process.Start("chmod", "+x \"" + tool + "\"").WaitForExit();
                form.SOUNDList.Items.Add(MakeSound());
                form.TabControlConversion.SelectedTab = form.TabPageSND2MIDI;
                form.ButtonSnd2MidConvert.PerformClick();
                // The output is named SOUND_001.MID beside the source, matching the profile's
                // naming.
                Assert.Equal("0", File.ReadAllText(Path.Combine(folder, "SOUND_001.MID")).Trim());
            }
            finally
            {
                File.Delete(tool);
                File.Move(tool + ".keep", tool);
            }
        }

        [Fact]
        public void SbankWritesTheOutFileNamedInTheBox()
        {
            string bank = Path.Combine(folder, "FOO.BNK");
            byte[] bytes = { 1, 2, 3, 4, 5 };
            File.WriteAllBytes(bank, bytes);
            form.MenuToolsSBANK.PerformClick();
            // The SBANK form is looked up by its Name among the open forms.
            FormSBANK sbank = (FormSBANK)Application.OpenForms["FormSBANK"];
            sbank.OpenFileDlgBnk.FileName = bank;
            MainWindow.AcceptNextDialog();
            sbank.ButtonSBANKGetBank.PerformClick();
            // Choosing save type index 1 must fill the output box with FOO.INS beside the bank, as
            // the assertion checks.
            sbank.ComboBoxSBANKSaveType.SelectedIndex = 1;
            string outFile = Path.Combine(folder, "FOO.INS");
            Assert.Equal(outFile, sbank.TextBoxSBANKInsFile.Text);

            sbank.CheckBoxSBANKExtract.Checked = true;
            sbank.ButtonSBANK.PerformClick();
            // Extraction finishes after the click returns, so the loop polls for up to 10 s (100 ×
            // 100 ms) until the file exists with the expected length, and only then compares the
            // bytes.
            for (int i = 0; i < 100 && !(File.Exists(outFile) && new FileInfo(outFile).Length == bytes.Length); i++)
                Thread.Sleep(100);
            Assert.Equal(bytes, File.ReadAllBytes(outFile));
            sbank.Close();
        }
    }
}
