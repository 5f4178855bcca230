/*
 * Dialog that collects a yard photo path and a design name before a design starts. Browse picks a
 * file and previews it; Load closes the dialog only once a path is recorded, setting Flag2 to 0;
 * Cancel, Escape or any other way of closing leaves Flag2 at 1. The caller reads strFilePath,
 * txtPictureName.Text and Flag2 after the dialog has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleVio
{
	/// <summary>
	/// Load Image dialog: the photo of the yard and the design's name. Flag2 is 0 when the user
	/// chose Load with a photo, 1 otherwise.
	/// </summary>
	public class frmLoadImage : Form
	{
		/// <summary>
		/// An empty string means no file has been chosen yet, and btnLoad_Click checks for exactly
		/// that value.
		/// </summary>
		public string strFilePath = "";
		/// <summary>
		/// Starts at 1, so closing the window by its frame also reads as a cancel; only
		/// btnLoad_Click sets 0.
		/// </summary>
		public int Flag2 = 1;
		public TextBox txtPictureName = new TextBox();
		private PictureBox picPreview = new PictureBox();
		private Button btnBrowse = new Button();
		private Button btnLoad = new Button();
		private Button btnCancel = new Button();
		private OpenFileDialog openFileDialog1 = new OpenFileDialog();

		public frmLoadImage()
		{
			Label lblName = new Label();
			lblName.Text = "Design name:";
			lblName.Location = new Point(12, 250);
			lblName.AutoSize = true;
			txtPictureName.Text = "my_design";
			txtPictureName.Location = new Point(110, 247);
			txtPictureName.Size = new Size(200, 21);
			picPreview.BackColor = Color.White;
			picPreview.BorderStyle = BorderStyle.FixedSingle;
			picPreview.Location = new Point(12, 12);
			picPreview.Size = new Size(298, 222);
			// Zoom fits the whole photo into the 298 × 222 box while keeping its proportions.
			picPreview.SizeMode = PictureBoxSizeMode.Zoom;
			btnBrowse.Text = "Browse...";
			btnBrowse.Location = new Point(325, 12);
			btnBrowse.Click += btnBrowse_Click;
			btnLoad.Text = "Load";
			btnLoad.Location = new Point(325, 245);
			btnLoad.Click += btnLoad_Click;
			btnCancel.Text = "Cancel";
			btnCancel.Location = new Point(325, 275);
			btnCancel.Click += delegate { Flag2 = 1; Close(); };
			openFileDialog1.Filter = "Pictures (*.jpg;*.jpeg;*.png;*.gif;*.bmp)|*.jpg;*.jpeg;*.png;*.gif;*.bmp|All files (*.*)|*.*";
			openFileDialog1.Title = "Load Image";
			Controls.AddRange(new Control[] { picPreview, lblName, txtPictureName, btnBrowse, btnLoad, btnCancel });
			// Enter runs the same path check as the Load button, and Escape runs the same cancel
			// handler.
			AcceptButton = btnLoad;
			CancelButton = btnCancel;
			ClientSize = new Size(412, 310);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Load Image";
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
			{
				// The path is stored before the picture is read, so if Image.FromFile throws on a
				// file that is not a picture, the path stays recorded.
				strFilePath = openFileDialog1.FileName;
				picPreview.Image = Image.FromFile(strFilePath);
			}
		}

		private void btnLoad_Click(object sender, EventArgs e)
		{
			if (strFilePath == "")
			{
				MessageBox.Show(this, "Click Browse to choose a photo of your yard.", "BraleVio", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			Flag2 = 0;
			Close();
		}
	}
}
