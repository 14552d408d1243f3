using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SCI_Sound_Utilities
{
	/// <summary>
	/// The Launchbar's program shortcuts. Each is a value name = program path under
	/// HKCU\Software\SCI Sound Utilities\Launchbar; FormManageSC adds and removes them.
	/// </summary>
	public partial class FormMain
	{
		internal const string LaunchbarKey = @"Software\SCI Sound Utilities\Launchbar";

		/// <summary>
		/// Puts a button for every stored shortcut on the Launchbar. Meant to run once, when the
		/// window opens; a second call would add the buttons again.
		/// </summary>
		internal void LoadLaunchbarShortcuts()
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(LaunchbarKey)) {
				if (key == null)
					return;
				foreach (string name in key.GetValueNames()) {
					string path = key.GetValue(name) as string;
					if (!String.IsNullOrEmpty(path))
						AddLaunchbarShortcut(name, path);
				}
			}
		}

		/// <summary>
		/// Adds a button that starts the program at path. It shows the program's icon when one
		/// can be read, otherwise the name; the tooltip is the path.
		/// </summary>
		internal ToolStripButton AddLaunchbarShortcut(string name, string path)
		{
			ToolStripButton button = new ToolStripButton();
			button.Text = name;
			button.Tag = path;
			button.ToolTipText = path;
			button.DisplayStyle = ToolStripItemDisplayStyle.Text;
			try {
				using (Icon icon = Icon.ExtractAssociatedIcon(path)) {
					button.Image = icon.ToBitmap();
					button.DisplayStyle = ToolStripItemDisplayStyle.Image;
				}
			} catch (Exception) {
				// A missing program, or a platform that cannot read icons, leaves the text.
			}
			button.Click += new EventHandler(LaunchbarShortcut_Click);
			Launchbar.Items.Add(button);
			return button;
		}

		private void LaunchbarShortcut_Click(object sender, EventArgs e)
		{
			string path = (string)((ToolStripItem)sender).Tag;
			try {
				// Started in its own folder, as a desktop shortcut would be.
				ProcessStartInfo info = new ProcessStartInfo(path);
				info.WorkingDirectory = Path.GetDirectoryName(path);
				Process.Start(info);
			} catch (Exception ex) {
				MessageBox.Show("Unable to start " + path + Environment.NewLine + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
	}
}
