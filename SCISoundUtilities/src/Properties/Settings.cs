namespace SCI_Sound_Utilities.Properties
{
	/// <summary>
	/// The program's application settings; Options resets them when the preferences are deleted.
	/// </summary>
	internal sealed class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default
		{
			get { return defaultInstance; }
		}
	}
}
