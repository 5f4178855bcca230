/*
 * Shows a saved design and prints it as soon as the form loads. The caller sets report or filename
 * before showing the form. The Load handler fills the title and the picture and then starts
 * printing. PrintPage draws a one-page landscape sheet from the same PictureBox image.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BraleVio
{
	/// <summary>
	/// The design page of a saved design, Gallery/&lt;filename&gt;.jpg under its name (report, or
	/// filename when report is not set). Showing the form prints the page; result tells that it
	/// was sent to the printer.
	/// </summary>
	public class FinishedDesign : Form
	{
		public string report;
		public string filename;
		public bool result;
		private PictureBox picDesign = new PictureBox();
		private Label lblName = new Label();
		private PrintDocument printDocument1 = new PrintDocument();

		public FinishedDesign()
		{
			lblName.Font = new Font("Verdana", 12F, FontStyle.Bold);
			lblName.Location = new Point(12, 9);
			lblName.Size = new Size(752, 24);
			picDesign.Location = new Point(12, 40);
			picDesign.Size = new Size(752, 539);
			picDesign.SizeMode = PictureBoxSizeMode.Zoom;
			Controls.AddRange(new Control[] { lblName, picDesign });
			ClientSize = new Size(776, 591);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			// Set once here, so every Print on this document uses landscape pages.
			printDocument1.DefaultPageSettings.Landscape = true;
			printDocument1.PrintPage += printDocument1_PrintPage;
			Load += FinishedDesign_Load;
		}

		private void FinishedDesign_Load(object sender, EventArgs e)
		{
			lblName.Text = report ?? filename;
			Text = "Landscape Design - " + lblName.Text;
			picDesign.Image = ViewDesign.SavedDesign(filename);
			printDocument1.DocumentName = lblName.Text;
			// Print runs synchronously inside Load, before the form is first painted. result is
			// set only after Print returns, so an exception while printing leaves result false.
			printDocument1.Print();
			result = true;
		}

		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			Rectangle m = e.MarginBounds;
			e.Graphics.DrawString("Landscape Design: " + lblName.Text, lblName.Font, Brushes.Black, m.Left, m.Top);
			// The image is scaled to fit inside the margins, below a 40-unit heading band, keeping
			// its aspect ratio. For example, with margins of 1000 by 750 and an 800 by 600 image,
			// the scale is min(1.25, 710/600 ≈ 1.183), which gives about 947 by 710.
			float scale = Math.Min((float)m.Width / picDesign.Image.Width, (m.Height - 40f) / picDesign.Image.Height);
			e.Graphics.DrawImage(picDesign.Image, m.Left, m.Top + 40, picDesign.Image.Width * scale, picDesign.Image.Height * scale);
			e.HasMorePages = false;
		}
	}
}
