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
				picDesign.Image = Image.FromFile(cAppInfo.RootPath + "/Gallery/" + FriendlyName + ".jpg");
			};
			// Releases the file, so that the Gallery can delete it.
			FormClosed += delegate { picDesign.Image.Dispose(); };
		}
	}
}
