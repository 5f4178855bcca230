/*
 * Borderless start-up window that closes itself two seconds after it is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleVio.Misc
{
	/// <summary>
	/// Start-up screen that fMain shows from Form1_Load; it closes itself after two seconds.
	/// </summary>
	public class splash : Form
	{
		private Timer timerClose = new Timer();

		public splash()
		{
			Label lblTitle = new Label();
			lblTitle.Text = "BraleVio\n\nLoading...";
			lblTitle.Font = new Font("Verdana", 14F, FontStyle.Bold);
			lblTitle.TextAlign = ContentAlignment.MiddleCenter;
			lblTitle.Dock = DockStyle.Fill;
			Controls.Add(lblTitle);
			BackColor = Color.FromArgb(232, 252, 226);
			ClientSize = new Size(360, 200);
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			timerClose.Interval = 2000;
			timerClose.Tick += delegate { timerClose.Enabled = false; Close(); };
			// The timer starts on Load, so the two seconds count from showing rather than from
			// construction; the tick handler stops the timer before closing so that Close runs
			// only once.
			Load += delegate { timerClose.Enabled = true; };
		}
	}
}
