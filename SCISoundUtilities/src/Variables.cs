using System;
using System.Drawing;
using System.IO;

namespace SCI_Sound_Utilities
{
	/// <summary>
	/// The values the forms share: the open project, the file in hand on each tab, the folders and
	/// the editors chosen in Options.
	/// </summary>
	public static class Variables
	{
		public static string ProjectName = "";
		public static string ProjectFolderPath = "";
		public static string WAVFile = "";
		public static string MIDIFile = "";
		public static string SOUNDFile = "";
		public static string BNKFile = "";
		public static string PATCHFile = "";
		public static string PrfFile = "";
		public static string AudioEditor = "";
		public static string MIDIEditor = "";
		public static string Captures = "";
		public static string Library = "";
		public static Image AudioEditorIcon;
		public static Image MIDIEditorIcon;
		public static int Volume;
		public static bool DelPrefs;

		public static string DocsPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
		public static string ProgramFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
		/// <summary>
		/// The temp folder with no trailing separator: the batch files write %Temp%\wav.log and
		/// the code reads tempPath + "\wav.log".
		/// </summary>
		public static string tempPath = Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);
		/// <summary>Spliced after sox's rate argument; empty asks for no normalising.</summary>
		public static string norm = "";
	}
}
