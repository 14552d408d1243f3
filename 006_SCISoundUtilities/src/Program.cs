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
			Application.EnableVisualStyles();
			Application.Run(new FormMain());
		}
	}
}
