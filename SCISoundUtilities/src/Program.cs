using System;
using System.Windows.Forms;

namespace SCI_Sound_Utilities
{
	static class Program
	{
		/// <summary>
		/// The program's start: opens the main window.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// As an installer would, so that reads of the program's settings see their defaults.
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities\AppPaths");
			Application.EnableVisualStyles();
			Application.Run(new FormMain());
		}
	}
}
