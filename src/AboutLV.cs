/*
 * Builds a fixed-size About dialog in code. A centred label shows the running program's name and
 * version, and a single OK button closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleVio
{
	/// <summary>
	/// About box: the program's name and version.
	/// </summary>
	public class AboutLV : Form
	{
		public Label lblAbout = new Label();

		public AboutLV()
		{
			// ProductName and ProductVersion are read from the assembly's attributes at run time,
			// so this text follows the build without being edited here.
			lblAbout.Text = Application.ProductName + "\n\nVersion " + Application.ProductVersion + "\n\nGarden design for your own yard.";
			lblAbout.Location = new Point(12, 12);
			lblAbout.Size = new Size(266, 90);
			lblAbout.TextAlign = ContentAlignment.MiddleCenter;
			Button btnOK = new Button();
			btnOK.Text = "OK";
			btnOK.Location = new Point(108, 110);
			btnOK.Click += delegate { Close(); };
			Controls.AddRange(new Control[] { lblAbout, btnOK });
			// With AcceptButton set, pressing Enter runs the same Close as clicking OK.
			AcceptButton = btnOK;
			ClientSize = new Size(290, 145);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "About BraleVio";
		}
	}
}
