using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using SCI_Sound_Utilities;

namespace SoundUtilities.Tests
{
    /// <summary>
    /// Opens the main window as the program's start does, in the program's folder, with a
    /// project folder of its own; the stand-ins write what they are asked into StubLog.
    /// </summary>
    static class MainWindow
    {
        public const string Key = @"HKEY_CURRENT_USER\Software\SCI Sound Utilities";

        public static string StubLog;

        public static FormMain Open()
        {
            Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities\AppPaths").Close();
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            StubLog = Path.Combine(TestFiles.NewFolder(), "stub.log");
            Environment.SetEnvironmentVariable("STUB_LOG", StubLog);
            Variables.ProjectName = "Test";
            Variables.ProjectFolderPath = TestFiles.NewFolder();
            FormMain form = new FormMain();
            form.Show();
            return form;
        }

        public static string Log()
        {
            return File.Exists(StubLog) ? File.ReadAllText(StubLog) : "";
        }

        /// <summary>The stand-ins run as processes of their own: waits up to 5 s for the text to be logged.</summary>
        public static string WaitForLog(string text)
        {
            for (int wait = 0; wait < 50 && !Log().Contains(text); wait++)
                System.Threading.Thread.Sleep(100);
            return Log();
        }

        /// <summary>Calls one of the form's event handlers, as its control would.</summary>
        public static void Raise(Form form, string handler, object sender, EventArgs e)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { sender, e });
        }

        public static void Drop(Form form, string handler, Control target, params string[] paths)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, paths);
            Raise(form, handler, target, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        /// <summary>
        /// The open and save dialogs are modal: a timer presses the next one's Open or Save button,
        /// taking the file name it shows, and as many after it as are asked for.
        /// </summary>
        public static void AcceptNextDialog(int dialogs = 1)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.Modal && open.AcceptButton != null)
                    {
                        if (--dialogs == 0)
                            timer.Dispose();
                        open.AcceptButton.PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
