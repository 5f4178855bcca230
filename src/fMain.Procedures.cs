/*
 * Drives the main form's work: a chain of database reads that gathers one plant's details into
 * cPlantInfo and writes them as a ShoppingReport_Detail row, the toolbar actions reached from
 * Form1_Click, plant dragging and resizing inside the design canvas, image loading and import, and
 * the timed save to the gallery. The procedures share form flags. boolAppmain01 becomes true once
 * Procedure_LoadImage finishes, home_image_loaded gates editing, and boolPrintdesign is set by
 * saving and read by printing. Saving and snapshots are deferred to timers that check counter==1,
 * so the capture runs on a later tick rather than inside the click.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Configuration;
using System.Windows.Forms;
using BraleVio.Database;
using BraleVio.Classes;
using System.IO;

namespace BraleVio
{
    public partial class fMain : System.Windows.Forms.Form
	{
		#region Methods


		/// <summary>
		/// This starts a chain in which each step opens and closes its own connection before
		/// calling the next: Select_PlantId, then Select_Colours, Select_Names, Select_LightTypes,
		/// Select_FloweringMonths and Select_PlantType, then Insert_DetailTable. If thlib has no row,
		/// the chain goes straight to Insert_DetailTable with reset plant info.
		/// </summary>
		public void Select_PlantId()
		{
			DBManager cDB =new DBManager();
			cDB.Connect(true);
			cDB.NewCommand("select pid from st_Copy where thlib=?");
			// OleDb binds ? markers by position, so the parameter name is only a label; a null
			// image name is sent as an empty string.
			cDB.Dc.Parameters.Add(new OleDbParameter("@thlib",imagelist[reportIndex] ?? ""));
			cDB.Dr=cDB.Dc.ExecuteReader();
			pidText="NA";
			// If several rows match, the last pid read is kept; with none, pidText stays NA.
			while(cDB.Dr.Read())
			{
				pidText=cDB.Dr.GetValue(0).ToString();
			}
			if(pidText=="NA")
			{
				// The detail row is still written, carrying the image name with whatever reset()
				// leaves in the plant fields.
				cPlantInfo.reset();
				cDB.Dc.Dispose();
				cDB.Con.Close();
				cDB.Con.Dispose();
				Insert_DetailTable();
			}
			else
			{
				cPlantInfo.pid1=Convert.ToInt32(pidText);
				cDB.Dc.Dispose();
				cDB.Con.Close();
				cDB.Con.Dispose();
				Select_Colours();
			}
		}
	
		/// <summary>
		/// Appends each colour linked to pid1 with a trailing comma, then drops the last comma:
		/// rows Red and Blue give "Red,Blue," and then "Red,Blue". The null test means "no rows"
		/// only because color1 starts null, and an empty result is stored as NA.
		/// </summary>
		public void Select_Colours()
		{
			DBManager cDB=new DBManager();
			cDB.Connect(true);
			cDB.NewCommand("SELECT colours.colour FROM plant INNER JOIN (colours INNER JOIN leafflowercolour ON colours.colourid = leafflowercolour.colourid) ON plant.pid = leafflowercolour.pid WHERE (((plant.pid)="+cPlantInfo.pid1+"))");
			cDB.Dr=cDB.Dc.ExecuteReader();
			while(cDB.Dr.Read())
			{
				cPlantInfo.color1=cPlantInfo.color1+cDB.Dr.GetValue(0).ToString().Trim()+",";
			}
			if(cPlantInfo.color1==null)
			{
				cPlantInfo.color1="NA";
			}
			else
			{
				cPlantInfo.color1=cPlantInfo.color1.Remove(cPlantInfo.color1.Length-1,1);
			}
			cDB.Dc.Dispose();
			cDB.Con.Close();
			cDB.Con.Dispose();
			Select_Names();
		}


		/// <summary>
		/// Reads names and maximum height for pid1. If more than one row comes back the last one
		/// wins, and with no rows the fields keep the values they held.
		/// </summary>
		public void Select_Names()
		{
			DBManager cDB=new DBManager();
			cDB.Connect(true);
			cDB.NewCommand("Select common_name,plant_name,max_height from plant where pid="+cPlantInfo.pid1);
			cDB.Dr=cDB.Dc.ExecuteReader();
			while(cDB.Dr.Read())
			{
				cPlantInfo.common_name1=cDB.Dr.GetValue(0).ToString().Trim();
				cPlantInfo.plant_name1=cDB.Dr.GetValue(1).ToString().Trim();
				cPlantInfo.max_height1=cDB.Dr.GetValue(2).ToString().Trim();
			}
			cDB.Dc.Dispose();
			cDB.Con.Close();
			cDB.Con.Dispose();
			Select_LightTypes();
		}

		/// <summary>
		/// Joins light types with the same comma pattern as Select_Colours, but with no rows it
		/// falls back to Sun.GIF rather than NA.
		/// </summary>
		public void Select_LightTypes()
		{
			DBManager cDB=new DBManager();
			cDB.Connect(true);
			cDB.NewCommand("SELECT LIGHT.LTYPE FROM plant INNER JOIN (light INNER JOIN lighttype ON light.lightid = lighttype.lightid) ON plant.pid = lighttype.pid WHERE PLANT.PID="+cPlantInfo.pid1);
			cDB.Dr=cDB.Dc.ExecuteReader();
			while(cDB.Dr.Read())
			{
				cPlantInfo.light_type1=cPlantInfo.light_type1+cDB.Dr.GetValue(0).ToString().Trim()+",";
			}
			if(cPlantInfo.light_type1==null)
			{
				cPlantInfo.light_type1="Sun.GIF";
			}
			else
			{
				cPlantInfo.light_type1=cPlantInfo.light_type1.Remove(cPlantInfo.light_type1.Length-1,1);
			}
			cDB.Dc.Dispose();
			cDB.Con.Close();
			cDB.Con.Dispose();
			Select_FloweringMonths();
		}


		/// <summary>
		/// Joins month descriptions for pid1 with commas, storing NA when there are none.
		/// </summary>
		public void Select_FloweringMonths()
		{
			DBManager cDB=new DBManager();
			cDB.Connect(true);
			cDB.NewCommand("SELECT  MONTHS.DESCRIPTION FROM plant INNER JOIN (months INNER JOIN floweringtimes ON months.monthid = floweringtimes.monthid) ON plant.pid = floweringtimes.pid WHERE PLANT.PID="+cPlantInfo.pid1);
			cDB.Dr=cDB.Dc.ExecuteReader();
			while(cDB.Dr.Read())
			{
				cPlantInfo.month_name1=cPlantInfo.month_name1+cDB.Dr.GetValue(0).ToString().Trim()+",";
			}
			if(cPlantInfo.month_name1==null)
			{
				cPlantInfo.month_name1="NA";
			}
			else
			{
				cPlantInfo.month_name1=cPlantInfo.month_name1.Remove(cPlantInfo.month_name1.Length-1,1);
			}
			cDB.Dc.Dispose();
			cDB.Con.Close();
			cDB.Con.Dispose();
			Select_PlantType();
		}


		/// <summary>
		/// Keeps only the last type returned and, unlike the other readers, does not trim it. It is
		/// the last read and hands over to Insert_DetailTable.
		/// </summary>
		public void Select_PlantType()
		{
			DBManager cDB=new DBManager();
			cDB.Connect(true);
			cDB.NewCommand("SELECT TYPE.PLANTTYPE FROM plant INNER JOIN (type INNER JOIN planttype ON type.planttypeid = planttype.planttypeid) ON plant.pid = planttype.pid WHERE PLANT.PID="+cPlantInfo.pid1);
			cDB.Dr=cDB.Dc.ExecuteReader();
			while(cDB.Dr.Read())
			{
				cPlantInfo.plant_type1=cDB.Dr.GetValue(0).ToString();
			} 
			cDB.Dc.Dispose();
			cDB.Con.Close();
			cDB.Con.Dispose();
			Insert_DetailTable();
		}

		/// <summary>
		/// Ends the chain: finds the design number for designName, then inserts one detail row for
		/// the current image. The first matching ShoppingReport row is used, so that row must exist
		/// before the chain starts.
		/// </summary>
		public void Insert_DetailTable()
		{
			DBManager oDB=new DBManager();
			oDB.Connect(true);
			int design_num;
			string SR_select="Select Design_No From ShoppingReport Where Design_Name=?";
			oDB.Da.SelectCommand=new OleDbCommand(SR_select,oDB.Con);
			oDB.Da.SelectCommand.Parameters.AddWithValue("@Design_Name",designName ?? "");
			oDB.Da.Fill(oDB.Ds,"SR_Master");
			design_num=Convert.ToInt32(oDB.Ds.Tables["SR_Master"].Rows[0].ItemArray[0].ToString());
			string str;
			// Values go in by column position: design number, image name, pid, then seven text
			// fields. The ? markers are bound in the order the parameters are added below, so the
			// AddWithValue calls must keep this order.
			str="Insert Into ShoppingReport_Detail Values ("+design_num+",?,"+cPlantInfo.pid1+",?,?,?,?,?,?,?)";
			oDB.Da.InsertCommand=new OleDbCommand(str,oDB.Con);
			oDB.Da.InsertCommand.Parameters.AddWithValue("@thlib",imagelist[reportIndex] ?? "");
			oDB.Da.InsertCommand.Parameters.AddWithValue("@common_name",cPlantInfo.common_name1 ?? "");
			oDB.Da.InsertCommand.Parameters.AddWithValue("@plant_name",cPlantInfo.plant_name1 ?? "");
			oDB.Da.InsertCommand.Parameters.AddWithValue("@plant_type",cPlantInfo.plant_type1 ?? "");
			oDB.Da.InsertCommand.Parameters.AddWithValue("@colour",cPlantInfo.color1 ?? "");
			oDB.Da.InsertCommand.Parameters.AddWithValue("@month_name",cPlantInfo.month_name1 ?? "");
			oDB.Da.InsertCommand.Parameters.AddWithValue("@light_type",cPlantInfo.light_type1 ?? "");
			oDB.Da.InsertCommand.Parameters.AddWithValue("@max_height",cPlantInfo.max_height1 ?? "");
			// The command is executed directly; the adapter only carries it.
			oDB.Da.InsertCommand.ExecuteNonQuery();
			oDB.Con.Close();
			oDB.Con.Dispose();
			// These fields go back to null so the next plant starts empty. Select_Colours,
			// Select_LightTypes and Select_FloweringMonths append to them and test for null to
			// spot "no rows", so a leftover value would be carried into the next plant's record.
			cPlantInfo.color1=null;
			cPlantInfo.month_name1=null;
			cPlantInfo.plant_name1=null;
			cPlantInfo.plant_type1=null;
			cPlantInfo.max_height1=null;
			cPlantInfo.light_type1=null;
			cPlantInfo.common_name1=null;
		}


		/// <summary>
		/// Paints the six ImageArea slots back to the same light green used throughout the form and
		/// empties textBox1.
		/// </summary>
		public void Procedure_PictureboxColor()
		{
			for (int i=0;i<6;i++)
				ImageArea[i].BackColor=Color.FromArgb(232,252,226);
			textBox1.Text="";
		}

		/// <summary>
		/// Only enables timerReload; the reload happens in that timer's handler after this returns.
		/// </summary>
		public void reload()
		{
			timerReload.Enabled = true;
		}

		/// <summary>
		/// Marks the design as unloaded, empties the picture slots and repaints their backgrounds,
		/// so procedures gated on home_image_loaded show Procedure_SaveLockMessage until a new
		/// image is loaded.
		/// </summary>
		public void Procedure_Disable()
		{
			home_image_loaded=false;
			ImageAreaPicturebox_Null();
			for(int i=0;i<6;i++)
			{
				ImageArea[i].BackColor=Color.FromArgb(232,252,226);
			}
		}
		
		#region Messages

		/// <summary>
		/// Shown by the procedures here that need home_image_loaded when it is false.
		/// </summary>
		public void Procedure_SaveLockMessage()
		{
			MessageBox.Show(this,"This operation requires an image to be loaded first.\n Click on the Load Image button to load an image.","BraleVio",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
		}

		#endregion Messages
		#region Picture Box Clicks

		private void picIMGWIZ_SELIMG_Click(object sender, System.EventArgs e)
		{

		}

		#endregion Picture Box Clicks

		#region Procedures-Main Form

		/// <summary>
		/// Prints in two stages: the design page through FinishedDesign, then the shopping list
		/// through ImagePrintDocument. It needs boolAppmain01, boolPrintdesign (set by
		/// Procedure_SaveDesign) and the saved JPEG at pathnew plus designName, and each missing
		/// condition shows its own message.
		/// </summary>
		public void Procedure_PrintDesign()
		{
			try
			{
				boolResize=false;
				FinishedDesign finishedDesign = new FinishedDesign();
				if(boolAppmain01==true)
				{
					if(boolPrintdesign==true)
					{
						if(File.Exists(pathnew+designName+".jpg"))
						{
							this.result = MessageBox.Show (this," Please ensure that your printer is connected and  powered on.\n\n Click  the OK Button  when you’re  ready to print the Landscape Design Page." ,"Print Design", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
							if (this.result == DialogResult.OK)
							{
								finishedDesign.report =designName;
								finishedDesign.filename =designName;
								finishedDesign.Show();
								// finishedDesign.result is read straight after Show returns.
								if(finishedDesign.result==true)
								{
									this.result1 = MessageBox.Show (this," The Landscape Design has been printed. Click \n OK when you’re ready to print the Shopping List." ,"Print Design", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
								}
							}
							
							// The shopping list is printed only when FinishedDesign reported
							// success and the second prompt got OK.
							if(finishedDesign.result == true && result1 == DialogResult.OK)
							{
								PrintDialog printDialog1 = new PrintDialog();
								ImagePrintDocument pd = new ImagePrintDocument(designName);
								printDialog1.Document = pd;
								// The print dialog opens only when pd.res is not OK.
								if (pd.res!=DialogResult.OK)
								{
									if (printDialog1.ShowDialog() == DialogResult.OK) 
									{
										pd.Print();
										
									}
								}
							}

						}
						else
						{
							MessageBox.Show(this,"An image should be saved first before printing.","BraleVio",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
						}
					}
					else
					{
						MessageBox.Show(this,"An image should be saved first before printing.","BraleVio",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					}
				}
				else
				{
					StaticMessage();
				}
				
			}
			catch(Exception err)
			{
				// A printing failure is told, not passed over.
				MessageBox.Show(this, err.Message, "Print Design", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Applies the size picked through Combo_index to the selected plant _temp1 and keeps it
		/// inside the canvas, whose right edge is 772 and bottom 655.
		/// </summary>
		public void Procedure_Resize()
		{
			
			if(home_image_loaded==true)
			{
				if(boolAppmain01==true)
				{
					if(boolResize==true)
					{
						image_size=null;
						if(_temp1!=null)
						{
							image_size=_temp1.FilePath;
							// h holds the X and w the Y of the current location.
							int h,w,z;
							h=_temp1.Location.X;
							w=_temp1.Location.Y;
							Procedure_ReorderedResize();
							// Lifts the plant when its new height would run past 660. Example: Y
							// 600 and height1 96 give z 60, so Y becomes 564; the 655 check below
							// then moves it up to 559.
							z=660-w;
							if (height1>z)
							{
								w=660-height1;
							}
							_temp1.Location=new Point(h,w);
							_temp1.Size=new Size(width1,height1);
							// Past the right edge the plant is pulled left to 772 minus its width,
							// and up as well if it also overhangs the bottom.
							if(_temp1.Location.X + width1>772)
							{
								if(_temp1.Location.Y + height1>655)
									_temp1.Location=new Point(772-width1,655-height1);
								else
									_temp1.Location=new Point(772-width1,_temp1.Location.Y);
							}
							if(_temp1.Location.Y + height1>655)
							{
								if(_temp1.Location.X + width1<=772)
									_temp1.Location=new Point(_temp1.Location.X,655-height1);
							}
							Invalidate();
						}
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

		/// <summary>
		/// Only arms timerSnapshot; the capture itself is done in that timer's handler.
		/// </summary>
		public void Procedure_Createsnapshot()
		{
			label1.Visible=false;
			boolResize=false;
			if (home_image_loaded == true)
			{
				if(boolAppmain01==true)
				{
					if(home_image_loaded==true)
					{
						try
						{
							// The snapshot runs from timerSnapshot with counter=1, just as saving does
							// with timerSaveToGallery.
							timerSnapshot.Enabled=true;
							counter=1;
						}
						catch
						{
						}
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

		/// <summary>
		/// Asks for confirmation and, on Yes, starts timerSaveToGallery with counter=1, where the
		/// canvas is captured and saved. boolPrintdesign is set here, which Procedure_PrintDesign
		/// checks along with the saved file.
		/// </summary>
		public void Procedure_SaveDesign()
		{
			label1.Visible=false;
			if (home_image_loaded == true)
			{
				if(boolAppmain01==true)
				{
					try
					{
						DialogResult result = MessageBox.Show(this, message,"Please complete all design editing before save to gallery",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation);
						if(result == DialogResult.Yes)
						{
							this.Cursor = Cursors.WaitCursor;
							timerSaveToGallery.Enabled=true;
							counter=1;
							boolPrintdesign=true;
						}
					}
					catch
					{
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

		/// <summary>
		/// Counts JPEG files in the folder paths and opens the Gallery dialog only when there is at
		/// least one.
		/// </summary>
		public void Procedure_ViewGallery()
		{
			label1.Visible=false;
			boolResize=false;
			intFilecount=0; 
			foreach(string file in Directory.GetFiles(paths,"*.jpg"))
				intFilecount++;
			if (intFilecount==0)
			{
				MessageBox.Show(this,"No designs in gallery. ","BraleVio",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			else
			{
				Gallery g = new Gallery();
				g.SizeGripStyle=SizeGripStyle.Hide;
				g.ShowDialog();
			}
		}

		/// <summary>
		/// Handles mouse movement at ex, ey. When not dragging it hit-tests every primitive, keeps
		/// the last one in _primitives containing the point as _topPrimitive, and repaints only
		/// when one was found. When dragging it moves _temp by the change since the previous call.
		/// </summary>
		public void Procedure_PlantMove()
		{
			_lastPos = _curPos;
			_curPos = new Point(ex, ey);
			if (!_dragging)
			{
				_topPrimitive = null;
				bool anything = false;
				foreach (Primitive p in _primitives)
				{
					if (p.HitTest(new Point(ex, ey)))
						_topPrimitive = p;
				}
				if (_topPrimitive != null)
					anything = true;
				if (anything)
				{
					Invalidate();
				}
			}
			else
			{
				// mousex and mousey hold the dragged plant's size, not a mouse position. Example:
				// width 57 at X 740 exceeds 772-57=715, so X becomes 715 and the drag stops.
				mousex=_temp.Size.Width;
				mousey=_temp.Size.Height;
				// The move is applied first, then the moved location is clamped to X from 21 to 772
				// minus width and Y from 117 to 655 minus height, the other axis kept as moved.
				// Touching any edge ends the drag.
				_temp.Location = new Point(_temp.Location.X + (_curPos.X - _lastPos.X), _temp.Location.Y + (_curPos.Y - _lastPos.Y));
				if (_temp.Location.X<21)
				{
					_temp.Location=new Point(21,_temp.Location.Y);
					_dragging=false;
				}
				if(_temp.Location.X>772-mousex)
				{
					_temp.Location=new Point(772-mousex,_temp.Location.Y);
					_dragging=false;
				}
				if(_temp.Location.Y<117)
				{
					_temp.Location=new Point(_temp.Location.X,117);
					_dragging=false;
				}
				if(_temp.Location.Y>655-mousey)
				{
					_temp.Location=new Point(_temp.Location.X,655-mousey);
					_dragging=false;
				}
				Invalidate();
				
			}
		}

		/// <summary>
		/// Switches to plant mode: sets db_plants and drag_drop and clears hardscape. Plants load
		/// straight from the database with intSunlight=1 only once boolMulchDisable is true;
		/// otherwise the user is asked to finish mulch and lawn drawing first.
		/// </summary>
		public void Procedure_Plant_Select()
		{
			Procedure_PictureboxColor();
			boolResize=false;
			db_plants=true;
			drag_drop=true;
			hardscape=false;
			DialogResult r;
			if(boolAppmain01==true)
			{
				label1.Visible=true;
				if(home_image_loaded == true)
				{
					if(boolMulchDisable==true)
					{
						intSunlight=1;
						GetPlantsFromDB();
					}
				    else
					{
							// Cancel leaves the user in hardscape mode. OK reloads and starts
							// timerLoadPlants.
							r=MessageBox.Show( this,message1, "Please complete all Mulch (Garden Bed) and Lawn drawings before proceeding.",MessageBoxButtons.OKCancel,MessageBoxIcon.Exclamation);
							if(r==DialogResult.Cancel)
							{
								hardscape=true;
							}
							else
							{
								reload();
								timerLoadPlants.Enabled=true;
							}
					}
				}
				else
				{
					Procedure_SaveLockMessage();
				}
			}
			else
			{
				StaticMessage();
			}
		}
		

		/// <summary>
		/// Takes the file name after the last slash of the selected plant's path and marks the
		/// first matching entry in imagelist from 0 to intIndex as Deleted. Only one entry is
		/// marked, so when the same plant appears twice the other entry is kept.
		/// </summary>
		public void Procedure_PlantToTrash()
		{
			try
			{
				str=_temp1.FilePath;
				int lastpos=str.LastIndexOf("/");
				str1=str.Substring(lastpos+1);
				
			}
			catch
			{
			}
			int count=0;
			for(int j=0;j<=intIndex;j++)
			{
				if(imagelist[j]==str1)
				{
					count++;
					if(count==1)
						imagelist[j]="Deleted";
				}
				
			}
		}

		#endregion Procedures-Main Form

		#endregion Methods

		#region UI Events

		/// <summary>
		/// Starts whatever the buynow app setting holds through the shell, so that value decides
		/// what opens.
		/// </summary>
		private void picBuyNow_Click(object sender, System.EventArgs e)
		{
		System.Diagnostics.Process.Start(System.Configuration.ConfigurationSettings.AppSettings["buynow"]);
		}

		/// <summary>
		/// Routes a click by its position in mx and my against fixed rectangles for the close
		/// button and the toolbar row. The first matching rectangle wins and clicks elsewhere do
		/// nothing. The Reset and Search rectangles respond only while drag_drop is true, which
		/// Procedure_Plant_Select sets.
		/// </summary>
		private void Form1_Click(object sender, System.EventArgs e)
		{
			

			if(mx>=821 && mx<=892 && my>=16 && my<=43)
			{
				Procedure_Close();
			}
			else if(mx>=11 && mx<=94 && my>=47 && my<=75)
			{
				Procedure_LoadImage();
			}
			else if(mx>=102 && mx<=185 && my>=47 && my<=75)
			{
				Procedure_ClearImage();
			}
			else if(mx>=191 && mx<=273 && my>=47 && my<=75)
			{
				Procedure_Createsnapshot();
			}
			else if(mx>=284 && mx<=367 && my>=47 && my<=75)
			{
				Procedure_Viewplantbio();
			}
			else if(mx>=372 && mx<=455 && my>=47 && my<=75)
			{
				Procedure_ViewGallery();
			}
			else if(mx>=462 && mx<=545 && my>=47 && my<=75)
			{
				Procedure_SaveDesign();
			}
			else if(mx>=550 && mx<=632 && my>=47 && my<=77)
			{
				Procedure_PrintDesign();
			}
			else if(mx>=637 && mx<=719 && my>=45 && my<=75)
			{
				Procedure_Hardiness();
			}
			else 
				if(drag_drop==true)
			{
				if(mx>=786 && mx<=830 && my>=127 && my<=149 )
				{
					Procedure_Reset();
				}
				else if(mx>=842 && mx<=884 && my>=128 && my<=149 )
				{
					Procedure_Search();
				}
			}
			

		}

		/// <summary>
		/// Opens the biography for image_path[x1] as a modal dialog when boolPlantbio is set;
		/// before a design is loaded it shows StaticMessage.
		/// </summary>
		private void Form1_DoubleClick(object sender, System.EventArgs e)
		{
			if(boolAppmain01==true)
			{
				if(boolPlantbio==true)
				{
					PlantBio frm=new PlantBio();
					frm.toplantbio=image_path[x1];
					frm.ShowDialog();
					frm.Dispose();
				}
			}
			else
			{
				StaticMessage();
			}
		}

		/// <summary>
		/// A Flag2 of 0 means an image was accepted. The canvas is then rebuilt: primitives
		/// cleared, intIndex set to -1 so the next plant added is index 0, and mulch drawing
		/// required again.
		/// </summary>
		public void Procedure_LoadImage()
		{
			label1.Visible=false;
			frmLoadImage fLoadImg=new frmLoadImage();
			fLoadImg.ShowDialog();

			strFilePath = fLoadImg.strFilePath;
			if(fLoadImg.Flag2==0)
			{
				_primitives.Clear();
				Invalidate();
				intIndex=-1;
				home_image_loaded = true;
				boolMulchDisable = false;
				Form3 f3=new Form3();
				f3.ShowDialog();
				flag=f3.Flag1;
				designName = fLoadImg.txtPictureName.Text;
				this.Text = designName + "-BraleVio";
				// The hardiness combo text must be a whole number, or Convert.ToInt32 throws.
				hardzone=Convert.ToInt32(f3.cmbHardiness.Text);
				// From here on the other toolbar procedures stop showing StaticMessage.
				boolAppmain01=true;
				// The background is the first primitive, so under the last-match hit test in
				// Procedure_PlantMove, plants added later are picked over it.
				Primitive p = new LoadImage();
				
				p.FilePath=strFilePath ;
				p.theImage=Image.FromFile(p.FilePath);
				_primitives.Add(p);
				Invalidate();

				Procedure_Hardscapes();
			}		
		}

		/// <summary>
		/// Copies a chosen image into the category folder from GetImportPath and then refreshes
		/// that category. An existing file with the same name is replaced only after a Yes; if the
		/// chosen file already is that file, nothing is copied.
		/// </summary>
		public void ImportImage()
		{
			strFilePath="";
			label1.Visible=false;
			fImportImage f=new fImportImage();
			f.strImageDirectory=strImageDirectory;
			f.ShowDialog();

			strFilePath=f.strFilePath;
			strFileName= Path.GetFileName(strFilePath);

			string t=f.GetImportPath();
			strImageName=f.ImportImageName.Text;
			import_cancel=f.cancel;

			if(f.cancel==false)
			{
				if(File.Exists( t +  strFileName))
				{
					if( (t+strFileName)!=strFilePath)
					{
						DialogResult OS = MessageBox.Show(this, "That image name exists, do you want to replace it?","Import Image Duplicate Name", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (OS == DialogResult.Yes)
						{
							try
							{
								// Copied over the old file, so a failed copy leaves it in place.
								File.Copy(strFilePath, t+strFileName, true);
							}
							catch (System.Exception)
							{
								MessageBox.Show("Error Copying file","Landcape Visions",MessageBoxButtons.OK,MessageBoxIcon.Error);
							}
						}
					}
				}
				else
					File.Copy(strFilePath, t+strFileName);

				// Reloads the list for the category the image went into; a name not listed here
				// refreshes nothing.
				switch(f.GetImportPathName())
				{
					case "arbors":
						Procedure_Arbors();
						break;
					case "birdbaths":
						Procedure_Birdbaths();
						break;
					case "fountains": 
						Procedure_Fountains();
						break;
					case "gazebos":        
						Procedure_Gazebos();
						break;
					case "grills":        
						Procedure_Grills();
						break;
					case "lawn_furniture":        
						Procedure_LawnFurniture();
						break;
					case "mailboxes":        
						Procedure_Mailboxes();
						break;
					case "misc":        
						Procedure_Misc();
						break;
					case "plants":        
						Procedure_MyPlants();
						break;
					case "planters":        
						Procedure_Planters();
						break;
					case "putting_greens":        
						Procedure_Putting_Greens();
						break;
				}
			}
			f.Dispose();
		}	

		/// <summary>
		/// Same background reset as Procedure_PictureboxColor, without clearing textBox1.
		/// </summary>
		public void Procedure_ImageScrollArea()
		{
			for (int i=0;i<6;i++)
				ImageArea[i].BackColor=Color.FromArgb(232,252,226);
		}
		
		/// <summary>
		/// The first character of image_path[x1] picks a base size: A or any other letter 19 by 24,
		/// B 19 by 15, C 19 by 10, D 13 by 22, E 15 by 15. This method scales it by 20/10 into
		/// width2 and height2, as Procedure_Size30 and Procedure_Size40 do by 30/10 and 40/10.
		/// </summary>
		public void Procedure_Size20()
		{
			if(image_path[x1][0].ToString()=="A")
			{
				width2 = 38;  //19*20/10
				height2 = 48;   //24*20/10
			}
			else if(image_path[x1][0].ToString()=="B")
			{
				width2 = 38;   //19*20/10  
				height2 = 30;   //15*20/10
			}
			else if(image_path[x1][0].ToString()=="C")
			{
				width2 = 38;    // 19*20/10
				height2 =20;    //10*20/10 
			}
			else if(image_path[x1][0].ToString()=="D")
			{
				width2 = 26;    //13*20/10
				height2 = 44;   //22*20/10
			}
			else if(image_path[x1][0].ToString()=="E")
			{
				width2 = 30;    //15*20/10
				height2 = 30;   //15*20/10
			}
			else
			{
				width2 = 38;   //19*20/10  
				height2 = 48;   //24*20/10
			}
		}

		public void Procedure_Size30()
		{
			if(image_path[x1][0].ToString()=="A")
			{
				width2 = 57;  //19*30/10
				height2 = 72;   //24*30/10
			}
			else if(image_path[x1][0].ToString()=="B")
			{
				width2 = 57;   //19*30/10  
				height2 = 45;   //15*30/10
			}
			else if(image_path[x1][0].ToString()=="C")
			{
				width2 = 57;    // 19*30/10
				height2 =30;    //10*30/10 
			}
			else if(image_path[x1][0].ToString()=="D")
			{
				width2 = 39;    //13*30/10
				height2 = 66;   //22*30/10
			}
			else if(image_path[x1][0].ToString()=="E")
			{
				width2 = 45;    //15*30/10
				height2 = 45;   //15*30/10
			}
			else
			{
				width2 = 57;   //19*30/10  
				height2 = 72;   //24*30/10
			}
		}

		public void Procedure_Size40()
		{
			if(image_path[x1][0].ToString()=="A")
			{
				width2 = 76;  //19*40/10
				height2 = 96;   //24*40/10
			}
			else if(image_path[x1][0].ToString()=="B")
			{
				width2 = 76;   //19*40/10  
				height2 = 60;   //15*40/10
			}
			else if(image_path[x1][0].ToString()=="C")
			{
				width2 = 76;    // 19*40/10
				height2 =40;    //10*40/10 
			}
			else if(image_path[x1][0].ToString()=="D")
			{
				width2 = 52;    //13*40/10
				height2 = 88;   //22*40/10
			}
			else if(image_path[x1][0].ToString()=="E")
			{
				width2 = 60;    //15*40/10
				height2 = 60;   //15*40/10
			}
			else
			{
				width2 = 76;   //19*40/10  
				height2 = 96;   //24*40/10
			}
		}

		/// <summary>
		/// Uses the same letter table on the first character of the file name after the last slash
		/// in image_size, multiplied by Combo_index into width1 and height1. Example: a name
		/// starting with D and Combo_index 3 give 39 by 66. With no slash, LastIndexOf gives -1 and
		/// the increment makes it 0, the path's first character.
		/// </summary>
		public void Procedure_ReorderedResize()
		{
			int lastindex_r=0;
			lastindex_r=image_size.LastIndexOf("/");
			lastindex_r++;
			if(image_size[lastindex_r].ToString()=="A")
			{
				width1=19*Combo_index;
				height1=24*Combo_index;
			}
			else if(image_size[lastindex_r].ToString()=="B")
			{
				width1=19*Combo_index;
				height1=15*Combo_index;
			}
			else if(image_size[lastindex_r].ToString()=="C")
			{
				width1=19*Combo_index;
				height1=10*Combo_index;
			}
			else if(image_size[lastindex_r].ToString()=="D")
			{
				width1=13*Combo_index;
				height1=22*Combo_index;
			}
			else if(image_size[lastindex_r].ToString()=="E")
			{
				width1=15*Combo_index;
				height1=15*Combo_index;
			}
			else 
			{
				width1=19*Combo_index;
				height1=24*Combo_index;
			}
		}
		private void btnSunLight1_Click(object sender, System.EventArgs e)
		{
			Procedure_Sunlight1();
		}

		private void btnSunLight2_Click(object sender, System.EventArgs e)
		{
			Procedure_Sunlight2();
		}

		private void btnSunLight3_Click(object sender, System.EventArgs e)
		{
			Procedure_Sunlight3();
		}

		private void lblTrash_MouseLeave(object sender, System.EventArgs e)
		{
			this.Cursor=Cursors.Default;
		}

		/// <summary>
		/// The tooltip reports how many images remain below, from intNoImage.
		/// </summary>
		private void lblDownArrow_MouseEnter(object sender, System.EventArgs e)
		{
			if(intNoImage>0)
			{
				toolTip3.SetToolTip(lblDownArrow,intNoImage+" more images");
			}
			else
			{
				toolTip3.SetToolTip(lblDownArrow,"No more images");
			}
		}

		/// <summary>
		/// This handler only warns when intNoImage is zero or less.
		/// </summary>
		private void lblDownArrow_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(boolAppmain01==true)
			{
				if(home_image_loaded==true)
				{
					if (intNoImage<=0)
					{
						MessageBox.Show(this, "No more images.", "BraleVio",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					}
				}
			}
		}

		private void lblUpArrow_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(boolAppmain01==true)
			{
				if(home_image_loaded==true)
				{
					if(intUpimage<=0)
					{
						MessageBox.Show(this, "No more images.", "BraleVio",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
						
					}
				}
			}
		}

		/// <summary>
		/// The tooltip reports how many images remain above, from intUpimage.
		/// </summary>
		private void lblUpArrow_MouseEnter(object sender, System.EventArgs e)
		{
			if(intUpimage>0)
			{
				toolTip4.SetToolTip(lblUpArrow,intUpimage+" more images");
			}
			else
			{
				toolTip4.SetToolTip(lblUpArrow,"No more images");
			}
		}

		/// <summary>
		/// Disables itself first so the capture runs once per arming, and acts only when counter is
		/// 1.
		/// </summary>
		private void timerSaveToGallery_Tick(object sender, System.EventArgs e)
		{
			this.Cursor=Cursors.WaitCursor;
			timerSaveToGallery.Enabled=false;
			if(counter==1)
			{
				//To capture the landscape image upon the save button click					
				Graphics g = this.CreateGraphics();
				// Copies a 752 by 539 block of the form starting at 22,120, the area plants are
				// kept in, into a bitmap through the two device contexts; both handles are
				// released before the bitmap is saved.
				Image im = new Bitmap(752,539,g);
				Graphics g1 = Graphics.FromImage(im);
				IntPtr dc= g.GetHdc();
				IntPtr dc1= g1.GetHdc();
			
				cUtilities.BitBlt(dc1,0,0,752,539,dc,22,120,13369376);
				g.ReleaseHdc(dc);
				g1.ReleaseHdc(dc1);

				// The file is named after the design, so saving again under the same name writes
				// to the same file.
				im.Save(paths+designName +".jpg",System.Drawing.Imaging.ImageFormat.Jpeg);
				im.Dispose();
				g1.Dispose();
				g.Dispose();
	
				MessageBox.Show(this,"'"+designName+"'" +" saved to Gallery.","BraleVio",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				counter=0;
				// The report is written while designName still names this design, and before
				// Procedure_Disable clears the picture areas.
				this.database_report();
				// Afterwards the form returns to the unloaded state: slots cleared, scroll counts
				// zeroed, tooltips removed and home_image_loaded false.
				Procedure_Disable();
				intNoImage=0;
				intUpimage=0;
				boolmulch=true;
				home_image_loaded=false;
				toolTip1.RemoveAll();
			} 
			this.Cursor=Cursors.Default;
		}
		#endregion UI Events

	}
}
