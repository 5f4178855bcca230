using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraleVio.Classes;
using BraleVio.Database;

namespace BraleVio
{
	public partial class fMain : Form
	{
		#region Plant Gallery
		/// <summary>
		/// Lists the plants of plant_type and intSunlight, or after Search those whose common name
		/// contains StrSearch, into image_path and common_name from index 1, and shows the first
		/// page of six. A search without a match leaves the list as it was.
		/// </summary>
		public void GetPlantsFromDB()
		{
			DBManager cDB = new DBManager();
			cDB.Connect(true);
			bool search = StrSearch != "";
			if (search)
			{
				StrSelectQuery = "SELECT st_Copy.thlib, plant.common_name FROM plant INNER JOIN st_Copy ON plant.pid = st_Copy.pid"
					+ " WHERE plant.common_name LIKE ? ORDER BY plant.common_name";
				cDB.NewCommand(StrSelectQuery);
				cDB.Dc.Parameters.AddWithValue("@common_name", "%" + StrSearch + "%");
				StrSearch = "";
			}
			else
			{
				StrSelectQuery = "SELECT st_Copy.thlib, plant.common_name FROM ((plant INNER JOIN st_Copy ON plant.pid = st_Copy.pid)"
					+ " INNER JOIN planttype ON plant.pid = planttype.pid) INNER JOIN lighttype ON plant.pid = lighttype.pid"
					+ " WHERE planttype.planttypeid = ? AND lighttype.lightid = ? ORDER BY plant.common_name";
				cDB.NewCommand(StrSelectQuery);
				cDB.Dc.Parameters.AddWithValue("@planttypeid", plant_type);
				cDB.Dc.Parameters.AddWithValue("@lightid", intSunlight);
			}
			List<string> thlib = new List<string>();
			List<string> names = new List<string>();
			cDB.Dr = cDB.Dc.ExecuteReader();
			while (cDB.Dr.Read())
			{
				thlib.Add(cDB.Dr.GetValue(0).ToString());
				names.Add(cDB.Dr.GetValue(1).ToString());
			}
			cDB.Dc.Dispose();
			cDB.Con.Close();
			cDB.Con.Dispose();
			if (search && thlib.Count == 0)
			{
				MessageBox.Show(this, "Try Again...Match Not found!", "BraleVio", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			for (int i = 0; i < thlib.Count; i++)
			{
				image_path[i + 1] = thlib[i];
				common_name[i + 1] = names[i];
			}
			Total_No_Plants = thlib.Count;
			Page_No_ScrollArea = 0;
			db_plants = true;
			textBox1.ReadOnly = false;
			btnSunLight1.Enabled = true;
			btnSunLight2.Enabled = true;
			btnSunLight3.Enabled = true;
			Procedure_ShowPlantPage();
		}

		/// <summary>
		/// Shows page Page_No_ScrollArea of the plant list, with the names as tooltips, and counts
		/// the plants above it (intUpimage) and below it (intNoImage).
		/// </summary>
		private void Procedure_ShowPlantPage()
		{
			toolTip1.RemoveAll();
			for (int i = 0; i < 6; i++)
			{
				int n = Page_No_ScrollArea * 6 + i + 1;
				ImageArea[i].Image = n <= Total_No_Plants ? Image.FromFile(cAppInfo.RootPath + "/image/" + image_path[n]) : null;
				ImageArea[i].SizeMode = PictureBoxSizeMode.StretchImage;
				if (n <= Total_No_Plants)
					toolTip1.SetToolTip(ImageArea[i], common_name[n]);
			}
			intUpimage = Page_No_ScrollArea * 6;
			intNoImage = Math.Max(0, Total_No_Plants - intUpimage - 6);
		}

		private void lblDownArrow_MouseUp(object sender, MouseEventArgs e)
		{
			if (db_plants && intNoImage > 0)
			{
				Page_No_ScrollArea++;
				Procedure_ShowPlantPage();
			}
		}

		private void lblUpArrow_MouseUp(object sender, MouseEventArgs e)
		{
			if (db_plants && intUpimage > 0)
			{
				Page_No_ScrollArea--;
				Procedure_ShowPlantPage();
			}
		}
		#endregion
	}
}
