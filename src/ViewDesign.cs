using System;
using System.Drawing;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio
{
	/// <summary>
	/// Shows the saved design Gallery/&lt;FriendlyName&gt;.jpg.
	/// </summary>
	public class ViewDesign : Form
	{
		public string FriendlyName;
		private PictureBox picDesign = new PictureBox();

		public ViewDesign()
		{
			picDesign.Dock = DockStyle.Fill;
			picDesign.SizeMode = PictureBoxSizeMode.Zoom;
			Controls.Add(picDesign);
			ClientSize = new Size(752, 539);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Load += delegate
			{
				Text = FriendlyName + " - BraleVio";
				picDesign.Image = SavedDesign(FriendlyName);
			};
			FormClosed += delegate { picDesign.Image.Dispose(); };
		}

		/// <summary>
		/// Gallery/&lt;name&gt;.jpg as a copy, so that the file is free for the Gallery's Delete;
		/// libgdiplus also draws a 24bpp JPEG of the design's width unscaled as nothing, and the
		/// copy is 32bpp.
		/// </summary>
		internal static Image SavedDesign(string name)
		{
			using (Image saved = Image.FromFile(cAppInfo.RootPath + "/Gallery/" + name + ".jpg"))
				return new Bitmap(saved);
		}
	}
}
