/*
 * Reads bitmaps by name from the assembly's embedded Properties.Resources data through one shared
 * ResourceManager. Each property get looks the name up again, and a missing name gives null.
 */
using System.Drawing;
using System.Resources;

namespace BraleVio.Properties
{
	/// <summary>
	/// Images of Properties/Resources.resx, read by name.
	/// </summary>
	internal static class Resources
	{
		private static readonly ResourceManager resourceMan = new ResourceManager("BraleVio.Properties.Resources", typeof(Resources).Assembly);

		internal static Bitmap hardinesszone
		{
			get { return (Bitmap)resourceMan.GetObject("hardinesszone"); }
		}

		internal static Bitmap App
		{
			get { return (Bitmap)resourceMan.GetObject("App"); }
		}
	}
}
