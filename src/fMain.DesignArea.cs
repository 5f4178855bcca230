using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio
{
	public partial class fMain : Form
	{
		#region Start and Close
		private void Form1_Load(object sender, EventArgs e)
		{
			splashForm.ShowDialog();
			// Indexed by import_type_index: the folder under image/ and the "/folder/" form that
			// image_path uses.
			string[] dirs = { "arbors", "birdbaths", "fountains", "gazebos", "grills", "hardscapes", "lawn_furniture",
				"mailboxes", "misc", "pg_access", "planters", "plants", "putting_greens", "walkway_patio" };
			for (int i = 0; i < dirs.Length; i++)
			{
				ImportTypeImageDir[i] = dirs[i];
				ImportTypeImageSubDir[i] = "/" + dirs[i] + "/";
			}
			// Each box shows its title entry, the one it returns to after every choice.
			foreach (ComboBox box in new ComboBox[] { cmbFreeFormHardscapes, cmbPlantType, cmbOutdoorLiving, cmbResize, cmbImport, cmbHelp })
				box.SelectedIndex = 0;
		}

		public void Procedure_Close()
		{
			Close();
		}
		#endregion

		#region Design Area Events
		private void Form1_Paint(object sender, PaintEventArgs e)
		{
			foreach (Primitive p in _primitives)
				p.Draw(e.Graphics);
		}

		private void Form1_MouseEnter(object sender, EventArgs e)
		{
			Point p = PointToClient(Cursor.Position);
			mx = p.X;
			my = p.Y;
		}

		private void Form1_MouseDown(object sender, MouseEventArgs e)
		{
			mx = ex = e.X;
			my = ey = e.Y;
			// Not dragging yet, so this finds the last item under the press in _topPrimitive.
			Procedure_PlantMove();
			if (_topPrimitive != null)
			{
				_temp = _temp1 = _temp2 = _topPrimitive;
				boolResize = true;
				if (e.Button == MouseButtons.Right)
					cMenuRotation.Show(this, e.Location);
				else
					_dragging = true;
			}
			else if (hardscape && boolMouseDown && new Rectangle(21, 117, 752, 540).Contains(e.Location))
			{
				// A texture is chosen: this press adds an outline point on mouse-up, and the fill
				// through all the points replaces the one drawn so far.
				if (outlinePoints.Count > 0 && _temp2 is FillCloseCurveDraw)
					_primitives.Remove(_temp2);
				boolDraw = true;
			}
		}

		private void Form1_MouseMove(object sender, MouseEventArgs e)
		{
			mx = ex = e.X;
			my = ey = e.Y;
			if (_dragging)
				Procedure_PlantMove();
		}

		private void Form1_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(Bitmap)) || e.Data.GetDataPresent(typeof(PlantDraw)))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// Places a slot's picture, or the PlantDraw that Copy hands in, centred on the drop point
		/// and kept inside the design area. A slot's picture is recorded for the shopping list.
		/// </summary>
		private void Form1_DragDrop(object sender, DragEventArgs e)
		{
			PlantDraw item = (PlantDraw)e.Data.GetData(typeof(PlantDraw));
			if (item == null)
			{
				item = new PlantDraw();
				item.theImage = (Image)((Image)e.Data.GetData(typeof(Bitmap))).Clone();
				item.FilePath = cAppInfo.RootPath + "/image/" + image_path[x1];
				Procedure_Size30();
				item.Size = new Size(width2, height2);
				Procedure_report();
			}
			Point drop = PointToClient(new Point(e.X, e.Y));
			int x = Math.Max(21, Math.Min(772 - item.Size.Width, drop.X - item.Size.Width / 2));
			int y = Math.Max(117, Math.Min(655 - item.Size.Height, drop.Y - item.Size.Height / 2));
			item.Location = new Point(x, y);
			_primitives.Add(item);
			Invalidate();
		}
		#endregion

		#region Gallery Slots
		/// <summary>
		/// Empties the six slots and the image_path entries of the page they showed.
		/// </summary>
		public void ImageAreaPicturebox_Null()
		{
			for (int i = 0; i < 6; i++)
			{
				ImageArea[i].Image = null;
				image_path[Page_No_ScrollArea * 6 + i + 1] = null;
			}
		}

		/// <summary>
		/// With lvmode off a slot without an import shows the blank import picture.
		/// </summary>
		public void DefaultImportImage(int slot)
		{
			ImageArea[slot].Image = Image.FromFile(cAppInfo.RootPath + "/image/default_import.gif");
			image_path[slot + 1] = "/default_import.gif";
			toolTip1.SetToolTip(ImageArea[slot], "For importing: choose Import On, then click here to import your own picture.");
		}

		private void Procedure_LawnFurniture()
		{
			Procedure_ImportTypeGallery(6, "Lawn Furniture", "lawn_furniture");
		}

		private void Procedure_Mailboxes()
		{
			Procedure_ImportTypeGallery(7, "Mailboxes", "mailbox");
		}

		private void Procedure_Misc()
		{
			Procedure_ImportTypeGallery(8, "Miscellaneous", "misc");
		}

		/// <summary>
		/// Fills the six slots as Procedure_Fountains does, for import type index and its folder.
		/// </summary>
		private void Procedure_ImportTypeGallery(int index, string title, string sample)
		{
			db_plants = false;
			if (home_image_loaded)
			{
				if (boolAppmain01)
				{
					label1.Visible = true;
					label1.Text = title;
					Total_No_Plants = 0;
					toolTip1.RemoveAll();
					intNoImage = 0;
					textBox1.Text = "";
					Page_No_ScrollArea = 0;
					textBox1.ReadOnly = true;
					btnSunLight1.Enabled = false;
					btnSunLight2.Enabled = false;
					btnSunLight3.Enabled = false;
					ImageAreaPicturebox_Null();
					import_type_index = index;
					for (int i = 0; i < 6; i++)
					{
						ImageArea[i].Enabled = true;
						if (ImportTypeArea[i, index] == 0)
						{
							if (ConfigurationSettings.AppSettings["lvmode"] == "on")
							{
								ImageArea[i].Image = Image.FromFile(cAppInfo.RootPath + "/image/" + ImportTypeImageDir[index] + "/" + sample + (i + 1) + ".gif");
								image_path[i + 1] = ImportTypeImageSubDir[index] + sample + (i + 1) + ".gif";
								toolTip1.SetToolTip(ImageArea[i], title + " #" + (i + 1));
							}
							else
							{
								DefaultImportImage(i);
							}
						}
						else
						{
							ImageArea[i].Image = Image.FromFile(cAppInfo.RootPath + "/image/" + ImportTypeImageDir[index] + "/" + ImportTypeFilename[i, index]);
							image_path[i + 1] = ImportTypeImageSubDir[index] + ImportTypeFilename[i, index];
							toolTip1.SetToolTip(ImageArea[i], ImportTypeTooltip[i, index]);
						}
						ImageArea[i].SizeMode = PictureBoxSizeMode.StretchImage;
					}
				}
				else
				{
					StaticMessage();
				}
			}
			else
			{
				Procedure_SaveLockMessage();
			}
		}
		#endregion
	}
}
