/*
 * Runs the main form's six thumbnail slots: a mouse-down on a slot highlights it and works out x1.
 * It then either drags the slot image or imports a file into the slot. Procedure_Hardscapes and
 * Procedure_Putting_Greens fill the slots with built-in images, or with files imported earlier,
 * which are recorded per slot and import type in the ImportType tables. In hardscape mode each
 * mouse-up adds a vertex to outlinePoints. FillSelectedArea turns the outline into a
 * FillCloseCurveDraw primitive, textured with image_path[x1], and adds it to _primitives;
 * Procedure_ClearImage empties that list again. The slot methods share area_index, x1, image_path
 * and import_type_index, so area_index must be set before Area_Mouse_Handler runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio
{
	public partial class fMain : Form
	{
		#region "Slot Import"
		/// <summary>
		/// Imports a file into the slot at area_index for the current import_type_index. After a
		/// successful import it records the file so that later slot reloads show it instead of the
		/// built-in image.
		/// </summary>
		void Set_Import_Area()
		{
			// The directory is set before ImportImage runs. strFilePath, strFileName, strImageName
			// and import_cancel are read only after it returns.
			strImageDirectory = "\\image\\" + ImportTypeImageDir[import_type_index];
			ImportImage();

			// An empty path or a cancelled import leaves the slot, image_path and the ImportType
			// tables unchanged, and no drag starts.
			if (strFilePath != "" && !import_cancel)
			{
				ImageArea[area_index].Image = Image.FromFile(strFilePath);
				// image_path is indexed one above the slot, so slot 0 writes image_path[1]. This
				// matches x1 = area_index + 1 on scroll page 0.
				image_path[area_index + 1] = ImportTypeImageSubDir[import_type_index] + strFileName; //ImageArea1 imported with image 
				cImageMetadata img = new cImageMetadata();
				img.setdata(cUtilities.ShowAllProperties(strFilePath));
				toolTip1.SetToolTip(ImageArea[area_index], "import name: " + strImageName + Environment.NewLine + img.ToString());
				ImageArea[area_index].SizeMode = PictureBoxSizeMode.StretchImage;
				// DoDragDrop returns only when the drag ends, so a freshly imported image can be
				// dropped straight away in the same press.
				ImageArea[area_index].DoDragDrop(ImageArea[area_index].Image, DragDropEffects.Copy);
				// These three tables are what Procedure_Hardscapes and Procedure_Putting_Greens
				// check. The tooltip text is stored here because those procedures call
				// toolTip1.RemoveAll and must set it again from this table.
				ImportTypeArea[area_index, import_type_index] = 1;
				ImportTypeFilename[area_index, import_type_index] = strFileName;
				ImportTypeTooltip[area_index, import_type_index] = "import name: " + strImageName + Environment.NewLine + img.ToString();
				// Clearing import_on makes the next press on a slot drag its image instead of
				// importing again.
				import_on = false;
			}
		}

		#endregion
		#region "Area Mouse Handler"

		/// <summary>
		/// Shared handler for all six slot mouse-downs. It reads area_index, sets the mode flags
		/// and x1, then highlights the slot and starts a drag or an import.
		/// </summary>
		public void Area_Mouse_Handler()
		{
			boolPlantbio = false;
			boolResize = false;

			// The plant bio view is allowed only when the slot was pressed while plant images from
			// the database are shown.
			if (db_plants)
			{
				boolPlantbio = true;
			}
			// Choosing a texture in hardscape mode marks the press as held and drops any outline
			// drawn earlier.
			if (hardscape)
			{
				boolMouseDown = true;
				boolmulch = true;
				// A texture chosen again starts a new outline.
				outlinePoints.Clear();
			}
			// boolmulch always ends up as the opposite of boolMulchDisable, whatever the mode set
			// above.
			if (boolMulchDisable)
			{
				boolmulch = false;
			}
			else
			{
				boolmulch = true;
			}
			// x1 is the image's overall number across scroll pages. For example, page 2 and slot 3
			// give 2*6+3+1 = 16. On page 0 both branches give area_index + 1.
			if (Page_No_ScrollArea == 0)
			{
				x1 = area_index + 1;
			}
			else
			{
				x1 = Page_No_ScrollArea * 6 + area_index + 1;
			}

			// check if image is available before doing a drag and drop
			if (ImageArea[area_index].Image != null)
			{
				// All six slots go back to the light background and the chosen one turns darker. A
				// slot with no image gets neither the highlight nor a drag.
				for (int i = 0; i < 6; i++)
				{
					ImageArea[i].BackColor = Color.FromArgb(232, 252, 226);
				}
				ImageArea[area_index].BackColor = Color.FromArgb(160, 215, 159);
				// With import_on set, a press on a non-plant slot imports instead of dragging. A
				// plant slot still drags.
				if (import_on)
				{
					if (!db_plants)
					{
						// Set_Import_Area starts its own drag after a successful import, so a
						// cancelled import starts no drag at all.
						Set_Import_Area();

					}
					else
					{
						ImageArea[area_index].DoDragDrop(ImageArea[area_index].Image, DragDropEffects.Copy);
					}
				}
				else
				{
					ImageArea[area_index].DoDragDrop(ImageArea[area_index].Image, DragDropEffects.Copy);
				}
			}
		}


		#endregion

		#region "ImageArea Mouse Events"

		/// <summary>
		/// Each slot handler sets area_index first because Area_Mouse_Handler reads it at once. The
		/// six differ only in the index, 0 to 5.
		/// </summary>
		private void ImageArea1_MouseDown(object sender, MouseEventArgs e)
		{
			area_index = 0;
			Area_Mouse_Handler();
		}

		private void ImageArea2_MouseDown(object sender, MouseEventArgs e)
		{
            area_index = 1;
            Area_Mouse_Handler();
		}

		private void ImageArea3_MouseDown(object sender, MouseEventArgs e)
		{
			area_index = 2;
			Area_Mouse_Handler();
		}

		private void ImageArea4_MouseDown(object sender, MouseEventArgs e)
		{
			area_index = 3;
			Area_Mouse_Handler();
		}

		private void ImageArea5_MouseDown(object sender, MouseEventArgs e)
		{
			area_index = 4;
			Area_Mouse_Handler();
		}

		private void ImageArea6_MouseDown(object sender, MouseEventArgs e)
		{
			area_index = 5;
			Area_Mouse_Handler();
		}
				#endregion

		#region "HOME PAGE BUTTON THUMBNAIL CLICK - PLANT BIO"

		/// <summary>
		/// Opens the plant bio dialog for the image behind the last pressed slot. It shows the
		/// save-lock message when no home image is loaded, and StaticMessage when boolAppmain01 is
		/// false.
		/// </summary>
		public void Procedure_Viewplantbio()
		{
			boolResize = false;
			if (home_image_loaded == true)
			{
				if (boolAppmain01 == true)
				{
					// boolPlantbio comes from the last slot press. It is true only if db_plants
					// was set at that moment.
					if (boolPlantbio == true)
					{
						if (db_plants)
						{
							// The dialog is modal and is disposed as soon as it closes. It gets
							// image_path[x1], which Area_Mouse_Handler set on the last press.
							PlantBio plantbio = new PlantBio();
							plantbio.toplantbio = image_path[x1];
							plantbio.ShowDialog();
							plantbio.Dispose();
						}
						else
						{
							// If the mode has left database plants since the press, the flag is
							// dropped, so a later call also shows nothing.
							boolPlantbio = false;
						}
					}
				}
				else
				{
					StaticMessage();
				}
			}
			else { Procedure_SaveLockMessage(); }
		}

		#endregion

		#region "Home Page Sun Light Buttons Click"
		/// <summary>
		/// Sunlight 1 also requires db_plants, which Sunlight 2 and 3 do not check.
		/// </summary>
		public void Procedure_Sunlight1()
		{
			boolResize = false;
			this.Cursor = Cursors.WaitCursor;
			if (home_image_loaded == true)
			{
				if (boolAppmain01 == true && db_plants == true)
				{
					// The query is cleared and intSunlight is set before GetPlantsFromDB runs, so
					// the query is rebuilt for the chosen sunlight level.
					StrSelectQuery = null;
					btnSunLight1.Focus();
					intSunlight = 1;
					GetPlantsFromDB();
				}
			}
			else { Procedure_SaveLockMessage(); }
			// The wait cursor is reset here after both branches, including the save-lock message.
			this.Cursor = Cursors.Default;
		}

		public void Procedure_Sunlight2()
		{
			boolResize = false;
			this.Cursor = Cursors.WaitCursor; 
			if (home_image_loaded == true)
			{
				if (boolAppmain01 == true)
				{
					StrSelectQuery = null;
					intSunlight = 2;
					btnSunLight2.Focus();
					GetPlantsFromDB();
				}
			}
			else { Procedure_SaveLockMessage(); }
			this.Cursor = Cursors.Default;
		}
		public void Procedure_Sunlight3()
		{
			boolResize = false;
			this.Cursor = Cursors.WaitCursor; 
			if (home_image_loaded == true)
			{
				// Sunlight 3 empties the slot images before it checks boolAppmain01, so the slots
				// are cleared even when no query follows.
				ImageAreaPicturebox_Null();
				if (boolAppmain01 == true)
				{
					StrSelectQuery = null;
					intSunlight = 3;
					btnSunLight3.Focus();
					GetPlantsFromDB();
				}
			}
			else { Procedure_SaveLockMessage(); }
			this.Cursor = Cursors.Default;
		}

		#endregion


		#region "Procedure Clearimage"

		/// <summary>
		/// After a Yes to the confirmation, resets the design state: flags, plant counts, text and
		/// tooltips. Nothing happens when boolAppmain01 is already false.
		/// </summary>
		public void Procedure_ClearImage()
		{
			if (boolAppmain01 == true)
			{
				DialogResult dlgRes = MessageBox.Show(this, "Current Design will be cleared. Continue?", "BraleVio", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (dlgRes == DialogResult.Yes)
				{
					Procedure_PictureboxColor();
					boolResize = false;
					label1.Visible = false;
					boolAppmain01 = false;
					boolmulch = true;
					boolPrintdesign = false;
					boolMulchDisable = false;
					flag = 1;
					Total_No_Plants = 0;
					intNoImage = 0;
					textBox1.Text = null;
					this.Text = "BraleVio";
					ImageAreaPicturebox_Null();
					toolTip1.RemoveAll();
					// Emptying _primitives removes every fill added by FillSelectedArea, and
					// Invalidate makes the form repaint without them.
					_primitives.Clear();
					Invalidate();
					boolPlantbio = false;
					// All six slots are enabled again, whatever a previous mode left disabled.
					for (int i = 0; i < 6; i++)
					{
						ImageArea[i].Enabled = true;
					}
				}
			}
		}

		#endregion
		#region Painting Tools
		/// <summary>
		/// Converts every outline entry except the last into a Point array, leaving pointX and
		/// pointY at the last parsed vertex. With an empty list the array size would be -1, which
		/// throws, and the empty catch absorbs that along with any parse error.
		/// </summary>
		public void DrawRectangleFloat(PaintEventArgs e)
		{
			if (boolDraw == true)
			{
				try
				{
					int i;

					Graphics g = e.Graphics;

					string[] result;
					Point p1;
					int l = outlinePoints.Count;

					Point[] setpoint = new Point[l - 1];
					result = outlinePoints[0].ToString().Split(new char[] { ',' }, 2);

					if (outlinePoints.Count > 1)
					{
						// Entries in outlinePoints are "x,y" strings. Split with a count of 2 keeps
						// everything after the first comma in the y part.
						for (i = 0; i < outlinePoints.Count - 1; i++)
						{
							string entry = outlinePoints[i].ToString();
							result = entry.Split(new char[] { ',' }, 2);
							pointX = int.Parse(result[0]);
							pointY = int.Parse(result[1]);

							p1 = new Point(pointX, pointY);
							setpoint[i] = p1;
						}

					}
					setpoint = null;
				}
				catch
				{ }
			}
		}

		/// <summary>
		/// Wraps a Graphics made from the form in PaintEventArgs for DrawRectangleFloat, and
		/// disposes the Graphics afterward. It does nothing unless a drawing press is active.
		/// </summary>
		public void callEvent()
		{
			if (boolDraw == true)
			{
				Graphics graphics = this.CreateGraphics();
				// The clip rectangle is fixed at x 150, y 100, 200 wide and 200 high, whatever the
				// outline covers.
				PaintEventArgs e = new PaintEventArgs(graphics, new Rectangle(150, 100, 200, 200));
				DrawRectangleFloat(e);
				graphics.Dispose();
			}
		}

		/// <summary>
		/// Same wrapping as callEvent but for FillSelectedArea, with any exception swallowed. It
		/// leaves the boolDraw check to FillSelectedArea.
		/// </summary>
		public void callFill()
		{
			try
			{

				Graphics graphics = this.CreateGraphics();
				PaintEventArgs e = new PaintEventArgs(graphics, new Rectangle(150, 100, 200, 200));
				FillSelectedArea(e);
				graphics.Dispose();
			}
			catch { }
		}

		/// <summary>
		/// Builds a filled shape from the outline and adds it to _primitives, textured with the
		/// image of the last pressed slot.
		/// </summary>
		public void FillSelectedArea(PaintEventArgs e)
		{
			try
			{
				if (boolDraw == true)
				{
					int i;

					string[] result;
					Point p1;
					int a = outlinePoints.Count;
					// An empty outline adds no primitive. One entry gives a primitive with zero
					// points.
					if (a > 0)
					{
						// The last entry in outlinePoints is left out of the polygon, so the array
						// holds Count-1 points.
						Point[] setpoint = new Point[a - 1];

						if (outlinePoints.Count > 0)
						{
							// Example: the entries "102,52", "202,52" and "202,152" give two
							// points, (102,52) and (202,52). The last entry, which is the one the
							// current mouse-up just added, is not included.
							for (i = 0; i < outlinePoints.Count - 1; i++)
							{
								string entry = outlinePoints[i].ToString();
								result = entry.Split(new char[] { ',' }, 2);
								pointX = int.Parse(result[0]);
								pointY = int.Parse(result[1]);

								p1 = new Point(pointX, pointY);
								setpoint[i] = p1;
							}
						}
						FillCloseCurveDraw primFill = new FillCloseCurveDraw();

						// Every fill clears boolmulch.
						boolmulch = false;
						// image_path holds paths relative to the image folder, such as
						// "/hardscapes/hardscape2.gif", so the root and "/image/" are put in
						// front.
						primFill.FilePath = cAppInfo.RootPath + "/image/" + image_path[x1];
						primFill.setpoint = setpoint;
						// _temp2 keeps the most recent fill, while _primitives keeps all of them
						// until Procedure_ClearImage runs.
						_temp2 = primFill;
						_primitives.Add(primFill);
						Invalidate();

						// Clearing boolDraw means a second call during the same release adds no
						// duplicate fill.
						if (boolDraw)
						{
							boolDraw = false;
						}
					}
				}
			}
			catch { }
		}
		#endregion
		#region Events
		private void lblTrash_MouseEnter(object sender, EventArgs e)
		{
			if (home_image_loaded == true)
			{
				// The custom drag cursor is shown only once a home image is loaded. It is loaded
				// once from DRAGMOVE.cur in the folder held by path and then kept.
				string t = path + "\\DRAGMOVE.cur";
				if (dragMoveCursor == null)
					dragMoveCursor = new Cursor(t);
				this.Cursor = dragMoveCursor;
			}
		}

		/// <summary>
		/// Ends any move or drag. In hardscape drawing it adds a vertex, then draws and fills the
		/// outline.
		/// </summary>
		private void Form1_MouseUp(object sender, MouseEventArgs e)
		{
			boolMove = false;

			_dragging = false;
			if (hardscape && boolDraw)
			{
				// In hardscape mode each mouse-up of a press that Form1_MouseDown took as drawing
				// adds one outline vertex, stored as an "x,y" string offset by 2 pixels; for
				// example, a release at (100,50) stores "102,52".
				outlinePoints.Add((e.X + 2) + "," + (e.Y + 2));
				if (outlinePoints.Count > 0)
				{
					callEvent();
				}

              	// The cursor is reset before and after the fill, so a cursor changed during the
              	// fill does not stay.
              	Cursor = Cursors.Default;
				callFill();
				Cursor = Cursors.Default;
			}
			else
			{
				Cursor = Cursors.Default;
			}

			// boolDraw is cleared on every release, so each vertex needs a new press that sets it
			// again.
			boolDraw = false;
		}

		#endregion
		/// <summary>
		/// Switches the slots to hardscape textures. hardscape, boolmulch and db_plants are set
		/// before the guards, so the mode changes even when the save-lock or static message is
		/// shown.
		/// </summary>
		private void Procedure_Hardscapes()
		{
			hardscape = true;
			boolmulch = true;
			db_plants = false;
			if (home_image_loaded == true)
			{
				if (boolAppmain01 == true)
				{
					label1.Visible = true;
					label1.Text = "Lawn, Mulch...";
					Total_No_Plants = 0;
					toolTip1.RemoveAll();
					intNoImage = 0;
					textBox1.Text = "";
					// Page 0 makes x1 = area_index + 1, so slot presses land on image_path entries
					// 1 to 6, which are filled below.
					Page_No_ScrollArea = 0;
					for (int t = 0; t < 6; t++)
					{
						ImageArea[t].Enabled = true;
					}
					boolmulch = true;
					boolMulchDisable = false;
					textBox1.ReadOnly = true;
					// The sunlight buttons are disabled and the text box made read-only only here.
					// Procedure_Putting_Greens does not do this.
					btnSunLight1.Enabled = false;
					btnSunLight2.Enabled = false;
					btnSunLight3.Enabled = false;
					if (boolMulchDisable) boolmulch = true;
					ImageAreaPicturebox_Null();
					// Row 5 of the ImportType tables holds this mode's per-slot imports.
					import_type_index = 5;
					// For each slot, a 0 in ImportTypeArea loads the built-in image with its fixed
					// tooltip. Otherwise it loads the file and tooltip that Set_Import_Area
					// recorded for this slot and type.
					if (ImportTypeArea[0, import_type_index] == 0)
					{
						ImageArea[0].Image = Image.FromFile(cAppInfo.RootPath + "/image/hardscapes/hardscape1.gif");
						image_path[1] = "/hardscapes/hardscape1.gif";
						toolTip1.SetToolTip(ImageArea[0], "Green Lawn");
					}
					else
					{
						// The image file is read from the ImportTypeImageDir folder. image_path
						// instead gets the ImportTypeImageSubDir form, which FillSelectedArea
						// later puts after the root and "/image/".
						ImageArea[0].Image = Image.FromFile(cAppInfo.RootPath + "/image/"+ImportTypeImageDir[import_type_index]+"/"+ImportTypeFilename[0, import_type_index]);
						image_path[1] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[0, import_type_index].ToString(); 
						toolTip1.SetToolTip(ImageArea[0], ImportTypeTooltip[0, import_type_index].ToString());
					}
					ImageArea[0].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[1, import_type_index] == 0)
					{
						image_path[2] = "/hardscapes/hardscape2.gif";
						ImageArea[1].Image = Image.FromFile(cAppInfo.RootPath + "/image/hardscapes/hardscape2.gif");
						toolTip1.SetToolTip(ImageArea[1], "Red Cedar Mulch");
					}
					else
					{
						ImageArea[1].Image = Image.FromFile(cAppInfo.RootPath + "/image/" + ImportTypeImageDir[import_type_index] + "/" + ImportTypeFilename[1, import_type_index]);
						image_path[2] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[1, import_type_index].ToString(); 
						toolTip1.SetToolTip(ImageArea[1], ImportTypeTooltip[1, import_type_index].ToString());
					}
					ImageArea[1].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[2, import_type_index] == 0)
					{
						ImageArea[2].Image = Image.FromFile(cAppInfo.RootPath + "/image/hardscapes/hardscape3.gif");
						image_path[3] = "/hardscapes/hardscape3.gif";
						toolTip1.SetToolTip(ImageArea[2], "Pine Mulch");
					}
					else
					{
						ImageArea[2].Image = Image.FromFile(cAppInfo.RootPath + "/image/" + ImportTypeImageDir[import_type_index] + "/" + ImportTypeFilename[2, import_type_index]);
						image_path[3] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[2, import_type_index].ToString(); 
						toolTip1.SetToolTip(ImageArea[2], ImportTypeTooltip[2, import_type_index].ToString());
					}
					ImageArea[2].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[3, import_type_index] == 0)
					{
						ImageArea[3].Image = Image.FromFile(cAppInfo.RootPath + "/image/hardscapes/hardscape4.gif");
						image_path[4] =  "/hardscapes/hardscape4.gif"; 
						toolTip1.SetToolTip(ImageArea[3], "Black Dyed Mulch");
					}
					else
					{
						ImageArea[3].Image = Image.FromFile(cAppInfo.RootPath + "/image/" + ImportTypeImageDir[import_type_index] + "/" + ImportTypeFilename[3, import_type_index]);
						image_path[4] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[3, import_type_index].ToString(); 
						toolTip1.SetToolTip(ImageArea[3], ImportTypeTooltip[3, import_type_index].ToString());
					}
					ImageArea[3].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[4, import_type_index] == 0)
					{
						ImageArea[4].Image = Image.FromFile(cAppInfo.RootPath + "/image/hardscapes/hardscape5.gif");
						image_path[5] = "/hardscapes/hardscape5.gif";
						toolTip1.SetToolTip(ImageArea[4], "Grey Gravel");
					}
					else
					{
						ImageArea[4].Image = Image.FromFile(cAppInfo.RootPath + "/image/" + ImportTypeImageDir[import_type_index] + "/" + ImportTypeFilename[4, import_type_index]);
						image_path[5] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[4, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[4], ImportTypeTooltip[4, import_type_index].ToString());
					}
					ImageArea[4].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[5, import_type_index] == 0)
					{
						ImageArea[5].Image = Image.FromFile(cAppInfo.RootPath + "/image/hardscapes/hardscape6.gif");
						image_path[6] = "/hardscapes/hardscape6.gif";
						toolTip1.SetToolTip(ImageArea[5], "Lattice");
					}
					else
					{
						ImageArea[5].Image = Image.FromFile(cAppInfo.RootPath + "/image/" + ImportTypeImageDir[import_type_index] + "/" + ImportTypeFilename[5, import_type_index]);
						image_path[6] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[5, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[5], ImportTypeTooltip[5, import_type_index].ToString());
					}
					ImageArea[5].SizeMode = PictureBoxSizeMode.StretchImage;
					return;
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

		/// <summary>
		/// Same slot loading as Procedure_Hardscapes, but for putting greens. It leaves the
		/// sunlight buttons and the text box's read-only state as they are.
		/// </summary>
		private void Procedure_Putting_Greens()
		{
			hardscape = true;
			boolmulch = true;
			db_plants = false;
			if (home_image_loaded == true)
			{
				if (boolAppmain01 == true)
				{
					label1.Visible = true;
					label1.Text = "Putting Greens";
					Total_No_Plants = 0;
					toolTip1.RemoveAll();
					intNoImage = 0;
					textBox1.Text = "";
					Page_No_ScrollArea = 0;
					for (int t = 0; t < 6; t++)
					{
						ImageArea[t].Enabled = true;
					}
					boolmulch = true;
					boolMulchDisable = false;
					ImageAreaPicturebox_Null();
					//load images and path for puting greens
					import_type_index = 12; //putting_greens
					// Each slot follows the same rule as in hardscapes, using row 12: a recorded
					// import replaces the built-in putting-green image and its tooltip.
					if (ImportTypeArea[0, import_type_index] == 0)
					{
						ImageArea[0].Image = Image.FromFile(cAppInfo.RootPath + "/image/putting_greens/putting_green1.jpg");
						image_path[1] = "/putting_greens/putting_green1.jpg";
						toolTip1.SetToolTip(ImageArea[0], "Synthetic Green");
					}
					else
					{
						ImageArea[0].Image = Image.FromFile(cAppInfo.RootPath + "/image/" + ImportTypeImageDir[import_type_index] + "/" + ImportTypeFilename[0, import_type_index]);
						image_path[1] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[0, import_type_index].ToString(); 
						toolTip1.SetToolTip(ImageArea[0], ImportTypeTooltip[0, import_type_index].ToString());
					}
					ImageArea[0].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[1, import_type_index] == 0)
					{
						ImageArea[1].Image = Image.FromFile(cAppInfo.RootPath + "/image/putting_greens/putting_green2.jpg");
						image_path[2] = "/putting_greens/putting_green2.jpg";
						toolTip1.SetToolTip(ImageArea[1], "Gravel Border");
					}
					else
					{
						ImageArea[1].Image = Image.FromFile(cAppInfo.RootPath + "/image/" + ImportTypeImageDir[import_type_index] + "/" + ImportTypeFilename[1, import_type_index]);
						image_path[2] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[1, import_type_index].ToString(); 
						toolTip1.SetToolTip(ImageArea[1], ImportTypeTooltip[1, import_type_index].ToString());
					}
					ImageArea[1].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[2, import_type_index] == 0)
					{
						ImageArea[2].Image = Image.FromFile(cAppInfo.RootPath + "/image/putting_greens/putting_green3.jpg");
						image_path[3] = "/putting_greens/putting_green3.jpg";
						toolTip1.SetToolTip(ImageArea[2], "Concrete Border");
					}
					else
					{
						ImageArea[2].Image = Image.FromFile(cAppInfo.RootPath + "/image/" + ImportTypeImageDir[import_type_index] + "/" + ImportTypeFilename[2, import_type_index]);
						image_path[3] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[2, import_type_index].ToString(); 
						toolTip1.SetToolTip(ImageArea[2], ImportTypeTooltip[2, import_type_index].ToString());
					}
					ImageArea[2].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[3, import_type_index] == 0)
					{
						ImageArea[3].Image = Image.FromFile(cAppInfo.RootPath + "/image/putting_greens/putting_green4.gif");
						image_path[4] = "/putting_greens/putting_green4.gif";
						toolTip1.SetToolTip(ImageArea[3], "Putting Green #4");
					}
					else
					{
						ImageArea[3].Image = Image.FromFile(cAppInfo.RootPath + "/image/" + ImportTypeImageDir[import_type_index] + "/" + ImportTypeFilename[3, import_type_index]);
						image_path[4] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[3, import_type_index].ToString(); 
						toolTip1.SetToolTip(ImageArea[3], ImportTypeTooltip[3, import_type_index].ToString());
					}
					ImageArea[3].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[4, import_type_index] == 0)
					{
						ImageArea[4].Image = Image.FromFile(cAppInfo.RootPath + "/image/putting_greens/putting_green5.gif");
						image_path[5] = "/putting_greens/putting_green5.gif";
						toolTip1.SetToolTip(ImageArea[4], "Putting Green #5");
					}
					else
					{
						ImageArea[4].Image = Image.FromFile(cAppInfo.RootPath + "/image/" + ImportTypeImageDir[import_type_index] + "/" + ImportTypeFilename[4, import_type_index]);
						image_path[5] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[4, import_type_index].ToString(); 
						toolTip1.SetToolTip(ImageArea[4], ImportTypeTooltip[4, import_type_index].ToString());
					}
					ImageArea[4].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[5, import_type_index] == 0)
					{
						ImageArea[5].Image = Image.FromFile(cAppInfo.RootPath + "/image/putting_greens/putting_green6.gif");
						image_path[6] = "/putting_greens/putting_green6.gif";
						toolTip1.SetToolTip(ImageArea[5], "Putting Green #6");
					}
					else
					{
						ImageArea[5].Image = Image.FromFile(cAppInfo.RootPath + "/image/" + ImportTypeImageDir[import_type_index] + "/" + ImportTypeFilename[5, import_type_index]);
						image_path[6] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[5, import_type_index].ToString(); 
						toolTip1.SetToolTip(ImageArea[5], ImportTypeTooltip[5, import_type_index].ToString());
					}
					ImageArea[5].SizeMode = PictureBoxSizeMode.StretchImage;		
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
	
	}
}
