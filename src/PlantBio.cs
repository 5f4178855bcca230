/*
 * Shows one plant's picture and a text summary built from database lookups. The Load handler opens
 * a connection and finds the plant's pid from its picture file name. It then fills each line
 * through Read, which runs a one-parameter query and joins that query's rows into one string. The
 * connection stays open across all the Read calls and is closed after the last one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraleVio.Classes;
using BraleVio.Database;

namespace BraleVio
{
	/// <summary>
	/// Plant Bio: the picture and the catalogue details of the plant whose picture (thlib) is
	/// toplantbio.
	/// </summary>
	public class PlantBio : Form
	{
		/// <summary>
		/// Set by the caller before the form is shown. It serves both as the file name under the
		/// image folder and as the thlib value looked up in st_Copy.
		/// </summary>
		public string toplantbio;
		private PictureBox picPlant = new PictureBox();
		public Label lblDetails = new Label();

		public PlantBio()
		{
			picPlant.BorderStyle = BorderStyle.FixedSingle;
			picPlant.Location = new Point(12, 12);
			picPlant.Size = new Size(150, 180);
			picPlant.SizeMode = PictureBoxSizeMode.Zoom;
			lblDetails.Location = new Point(175, 12);
			lblDetails.Size = new Size(300, 230);
			Button btnClose = new Button();
			btnClose.Text = "Close";
			btnClose.Location = new Point(400, 250);
			btnClose.Click += delegate { Close(); };
			Controls.AddRange(new Control[] { picPlant, lblDetails, btnClose });
			CancelButton = btnClose;
			ClientSize = new Size(487, 285);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Plant Bio";
			Load += PlantBio_Load;
		}

		private void PlantBio_Load(object sender, EventArgs e)
		{
			picPlant.Image = Image.FromFile(cAppInfo.RootPath + "/image/" + toplantbio);
			DBManager cDB = new DBManager();
			cDB.Connect(true);
			// When no st_Copy row matches, pid becomes "NA", and every later query runs with "NA"
			// as its pid.
			string pid = Read(cDB, "SELECT pid FROM st_Copy WHERE thlib = ?", toplantbio);
			string common = Read(cDB, "SELECT common_name FROM plant WHERE pid = ?", pid);
			// Kept apart from the other fields because the Height line both checks it for "NA" and
			// converts it. For example, 2 becomes Math.Round(6.66, 2) = 6.66 ft.
			string height = Read(cDB, "SELECT max_height FROM plant WHERE pid = ?", pid);
			// Fields with several rows come out comma-joined, for example the flowering months in
			// monthid order. The light values have every ".GIF" removed from the joined string,
			// and this match is case-sensitive.
			lblDetails.Text = "Common name: " + common
				+ "\n\nBotanical name: " + Read(cDB, "SELECT plant_name FROM plant WHERE pid = ?", pid)
				+ "\n\nPlant type: " + Read(cDB, "SELECT type.planttype FROM type INNER JOIN planttype ON type.planttypeid = planttype.planttypeid WHERE planttype.pid = ?", pid)
				+ "\n\nColours: " + Read(cDB, "SELECT colours.colour FROM colours INNER JOIN leafflowercolour ON colours.colourid = leafflowercolour.colourid WHERE leafflowercolour.pid = ?", pid)
				+ "\n\nFlowering: " + Read(cDB, "SELECT months.description FROM months INNER JOIN floweringtimes ON months.monthid = floweringtimes.monthid WHERE floweringtimes.pid = ? ORDER BY months.monthid", pid)
				+ "\n\nLight: " + Read(cDB, "SELECT light.ltype FROM light INNER JOIN lighttype ON light.lightid = lighttype.lightid WHERE lighttype.pid = ?", pid).Replace(".GIF", "")
				// max_height is in metres; the shopping list shows it in feet the same way.
				+ "\n\nHeight: " + (height == "NA" ? height : Math.Round(Convert.ToDouble(height) * 3.33, 2) + " ft");
			cDB.Con.Close();
			Text = "Plant Bio - " + common;
		}

		// The values of the query's first column, joined with ", ".
		private static string Read(DBManager cDB, string sql, string value)
		{
			List<string> values = new List<string>();
			cDB.NewCommand(sql);
			// Each query holds exactly one "?" placeholder, which is bound to the single value
			// passed in.
			cDB.Dc.Parameters.AddWithValue("?", value);
			cDB.Dr = cDB.Dc.ExecuteReader();
			while (cDB.Dr.Read())
				values.Add(cDB.Dr.GetValue(0).ToString());
			// The reader is disposed before returning, so the next Read can run a new command on
			// the same open connection.
			cDB.Dr.Dispose();
			// A DBNull value turns into an empty string through ToString. A query with no rows at
			// all yields "NA".
			return values.Count > 0 ? string.Join(", ", values.ToArray()) : "NA";
		}
	}
}
