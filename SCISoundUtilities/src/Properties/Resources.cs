using System.Drawing;
using System.Resources;

namespace SCI_Sound_Utilities.Properties
{
	/// <summary>
	/// The program's own resources, read from Properties/Resources.resx.
	/// </summary>
	internal static class Resources
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new ResourceManager("SCI_Sound_Utilities.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		/// <summary>The mute button's picture while the preview is muted.</summary>
		internal static Bitmap MuteOn
		{
			get { return (Bitmap)ResourceManager.GetObject("MuteOn"); }
		}

		/// <summary>The mute button's picture while the preview is heard.</summary>
		internal static Bitmap MuteOff
		{
			get { return (Bitmap)ResourceManager.GetObject("MuteOff"); }
		}

		/// <summary>
		/// An empty SOUND resource: the 84 00 header, the digital-sample flag 00, sixteen two-byte
		/// channel entries of 00, then the end of the event stream (delta 00, FC).
		/// </summary>
		internal static byte[] EMPTYSND
		{
			get { return (byte[])ResourceManager.GetObject("EMPTYSND"); }
		}
	}
}
