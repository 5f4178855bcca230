/*
 * Asks the user for a hardiness zone. After the dialog closes, the caller reads cmbHardiness for
 * the chosen zone and Flag1 or Cancelled to tell an OK from a dismissal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleVio
{
	/// <summary>
	/// Hardiness zone dialog. cmbHardiness holds the zone numbers; OK sets Flag1 to 1, and Cancel
	/// or closing the window leaves Cancelled set.
	/// </summary>
	public class Form3 : Form
	{
		public ComboBox cmbHardiness = new ComboBox();
		public int Flag1 = 0;
		/// <summary>
		/// Starts true, so every close other than OK reports a cancel, including Esc and the
		/// title-bar close button.
		/// </summary>
		public bool Cancelled = true;
		private Button btnOK = new Button();
		private Button btnCancel = new Button();

		public Form3()
		{
			Label lblZone = new Label();
			lblZone.Text = "Select the hardiness zone of your garden:";
			lblZone.Location = new Point(12, 15);
			lblZone.AutoSize = true;
			cmbHardiness.DropDownStyle = ComboBoxStyle.DropDownList;
			// The items are the strings "1" to "11", so the selected index is the zone minus one.
			// Index 0 preselects zone 1, and the DropDownList style stops the user typing any
			// other value.
			for (int zone = 1; zone <= 11; zone++)
				cmbHardiness.Items.Add(zone.ToString());
			cmbHardiness.SelectedIndex = 0;
			cmbHardiness.Location = new Point(12, 40);
			cmbHardiness.Size = new Size(80, 21);
			btnOK.Text = "OK";
			btnOK.Location = new Point(120, 80);
			btnOK.Click += delegate { Flag1 = 1; Cancelled = false; Close(); };
			btnCancel.Text = "Cancel";
			btnCancel.Location = new Point(200, 80);
			btnCancel.Click += delegate { Close(); };
			Controls.AddRange(new Control[] { lblZone, cmbHardiness, btnOK, btnCancel });
			AcceptButton = btnOK;
			// Esc triggers Cancel and Enter triggers OK.
			CancelButton = btnCancel;
			ClientSize = new Size(290, 115);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Hardiness Zone";
		}
	}
}
