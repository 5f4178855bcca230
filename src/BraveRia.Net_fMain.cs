/*
 * Part of the main form: it fills a six-slot picture strip with one category of items, runs the
 * plant search, reset, trash and detail actions, and writes a shopping report. The three category
 * methods share one pattern: they check home_image_loaded and then boolAppmain01, clear the strip,
 * and fill each slot from the per-category tables ImportTypeArea, ImportTypeImageDir,
 * ImportTypeFilename and ImportTypeTooltip, using the column chosen by import_type_index. When a
 * slot's table cell is 0, a fixed gif or DefaultImportImage is used instead. Each chosen image's
 * relative path goes into image_path, one place above its slot. x1 picks an entry of image_path
 * for both the detail dialog and Procedure_report. Procedure_report adds entries to imagelist, and
 * database_report later removes repeats and writes them out.
 */
using System.ComponentModel;
using System.Drawing;
using System.Configuration;
using System;
using System.Windows.Forms;

namespace BraleVio
{
	public partial class fMain : System.Windows.Forms.Form
	{
		 #region IMPORT_TYPE
		/// <summary>
		/// Shows the accessories category, which is column 9 of the import tables, in the six
		/// slots. If no home image is loaded it shows the save-lock message; if boolAppmain01 is
		/// false it shows StaticMessage. In both cases import_type_index and db_plants have already
		/// been changed.
		/// </summary>
		private void Procedure_PGAccess()
		{
			import_type_index = 9;
			db_plants = false;
			if(home_image_loaded == true)
			{
				if(boolAppmain01 == true)
				{
					// Resets the strip's paging and tooltip state so nothing from the previous
					// category carries over into this one.
					label1.Visible = true;
					label1.Text = "PG Accessories";
					Total_No_Plants = 0;
					toolTip1.RemoveAll();
					intNoImage = 0;
					textBox1.Text = "";
					Page_No_ScrollArea = 0;
					// Enables all six slots, so ImageArea must have at least six entries. Slots 0
					// to 5 match image_path entries 1 to 6.
					for(int i = 0 ; i < 6 ; i++)
					{
						ImageArea[i].Enabled = true;
					}

					textBox1.ReadOnly = true;
					btnSunLight1.Enabled = false;
					btnSunLight2.Enabled = false;
					btnSunLight3.Enabled = false;

					// Clears the picture boxes before filling them, so any slot whose load fails
					// does not keep the previous category's image.
					ImageAreaPicturebox_Null();
					
					import_type_index = 9;
					// A 0 cell means this slot has no imported image for this category. In that
					// case the config setting decides between a built-in gif and
					// DefaultImportImage.
					if(ImportTypeArea[0,import_type_index] == 0)
					{
						// AppSettings returns null for a missing key, and null == "on" is false.
						// So if lvmode is absent, the slot falls through to DefaultImportImage.
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							// Image.FromFile throws if the gif is missing under RootPath, and this
							// aborts the filling of the remaining slots.
							ImageArea[0].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/pg_access/pg1.gif");
							image_path[1]		= "/pg_access/pg1.gif";
							toolTip1.SetToolTip(ImageArea[0], "Pole and Flag");
						}
						else
						{
							DefaultImportImage(0);
						}
					}
					else
					{
						// Builds the full path from the category's directory and the slot's
						// filename. For example, a directory of "acc" and a filename of "a.gif"
						// give RootPath + "/image/acc/a.gif".
						ImageArea[0].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[0,import_type_index]);		
	
						// The stored path uses ImportTypeImageSubDir, not the directory used for
						// loading, so it is a relative form that later readers of image_path
						// receive.
						image_path[1]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[0,import_type_index];
						toolTip1.SetToolTip(ImageArea[0], ImportTypeTooltip[0,import_type_index]);	
						
					}
					// Stretch mode is set after either branch, so images placed by
					// DefaultImportImage are also stretched to the box.
					ImageArea[0].SizeMode = PictureBoxSizeMode.StretchImage;			
					
					
					// Slots 1 to 5 repeat slot 0's steps. Slot k reads row k of the tables and
					// writes image_path[k + 1], so slot 1 writes image_path[2].
					if(ImportTypeArea[1,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							ImageArea[1].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/pg_access/pg2.gif");
							image_path[2]		= "/pg_access/pg2.gif";
							toolTip1.SetToolTip(ImageArea[1], "PG Accessories #2");
						}
						else
						{
							DefaultImportImage(1);
						}
					}
					else
					{
						ImageArea[1].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[1,import_type_index]);		
	
						image_path[2]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[1,import_type_index];
						toolTip1.SetToolTip(ImageArea[1], ImportTypeTooltip[1,import_type_index]);						
					}
					ImageArea[1].SizeMode = PictureBoxSizeMode.StretchImage;
			
					
					if(ImportTypeArea[2,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							ImageArea[2].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/pg_access/pg3.gif");
							image_path[3]		= "/pg_access/pg3.gif";
							toolTip1.SetToolTip(ImageArea[2], "PG Accessories #3");
						}
						else
						{
							DefaultImportImage(2);
						}
					}
					else
					{
						ImageArea[2].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[2,import_type_index]);		
	
						image_path[3]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[2,import_type_index];
						toolTip1.SetToolTip(ImageArea[2], ImportTypeTooltip[2,import_type_index]);						
					}
					ImageArea[2].SizeMode = PictureBoxSizeMode.StretchImage;
			
					
					if(ImportTypeArea[3,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							ImageArea[3].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/pg_access/pg4.gif");
							image_path[4]		= "/pg_access/pg4.gif";
							toolTip1.SetToolTip(ImageArea[3], "PG Accessories #4");
						}
						else
						{
							DefaultImportImage(3);
						}
					}
					else
					{
						ImageArea[3].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[3,import_type_index]);		
	
						image_path[4]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[3,import_type_index];
						toolTip1.SetToolTip(ImageArea[3], ImportTypeTooltip[3,import_type_index]);						
					}
					ImageArea[3].SizeMode = PictureBoxSizeMode.StretchImage;
			
				
					if(ImportTypeArea[4,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							ImageArea[4].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/pg_access/pg5.gif");
							image_path[5]		= "/pg_access/pg5.gif";
							toolTip1.SetToolTip(ImageArea[4], "PG Accessories #5");
						}
						else
						{
							DefaultImportImage(4);
						}
					}
					else
					{
						ImageArea[4].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[4,import_type_index]);		
	
						image_path[5]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[4,import_type_index];
						toolTip1.SetToolTip(ImageArea[4], ImportTypeTooltip[4,import_type_index]);						
					}
					ImageArea[4].SizeMode = PictureBoxSizeMode.StretchImage;

					
					if(ImportTypeArea[5,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							ImageArea[5].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/pg_access/pg6.gif");
							image_path[6]		= "/pg_access/pg6.gif";
							toolTip1.SetToolTip(ImageArea[5], "PG Accessories #6");
						}
						else
						{
							DefaultImportImage(5);
						}
					}
					else
					{
						ImageArea[5].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[5,import_type_index]);		
	
						image_path[6]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[5,import_type_index];
						toolTip1.SetToolTip(ImageArea[5], ImportTypeTooltip[5,import_type_index]);						
					}

					ImageArea[5].SizeMode = PictureBoxSizeMode.StretchImage;
				}
				else
				{
					// The home image is loaded but boolAppmain01 is false, so the strip is left as
					// it was.
					this.StaticMessage();
				}
			}
			else
			{
				// No home image is loaded, so none of the strip state is touched.
				this.Procedure_SaveLockMessage();
			}
		}
		/// <summary>
		/// Shows the planters category, which is column 10 of the import tables. The steps are the
		/// same as the accessories picker, except that import_type_index is only set after both
		/// guards pass, so a failed guard leaves the previous index in place.
		/// </summary>
		private void Procedure_Planters()
		{
			db_plants = false;
			if(home_image_loaded == true)
			{
				if(boolAppmain01 == true)
				{
					label1.Visible = true;
					label1.Text = "Planters";
					// Total_No_Plants is set to 0 because this category fills the strip from the
					// import tables rather than from a plant list.
					Total_No_Plants = 0;
					toolTip1.RemoveAll();
					intNoImage = 0;
					textBox1.Text = "";
					Page_No_ScrollArea = 0;
					for(int i = 0 ; i < 6 ; i++)
					{
						ImageArea[i].Enabled = true;
					}

					textBox1.ReadOnly = true;

					btnSunLight1.Enabled = false;
					btnSunLight2.Enabled = false;
					btnSunLight3.Enabled = false;

					ImageAreaPicturebox_Null();
					// This assignment must come before the first ImportTypeArea lookup, because
					// every table read below uses it as the column.
					import_type_index = 10;
					if(ImportTypeArea[0,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							// Built-in planter gifs are used only when the cell is 0 and lvmode is
							// "on". Their paths and tooltips are fixed in code, not taken from the
							// tables.
							ImageArea[0].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/planters/planter1.gif");
							image_path[1]		= "/planters/planter1.gif";
							toolTip1.SetToolTip(ImageArea[0], "White Cedar Planter");
						}
						else
						{
							DefaultImportImage(0);
						}
					}
					else
					{
						ImageArea[0].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[0,import_type_index]);		
	
						image_path[1]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[0,import_type_index];
						toolTip1.SetToolTip(ImageArea[0], ImportTypeTooltip[0,import_type_index]);	
						
					}
					ImageArea[0].SizeMode = PictureBoxSizeMode.StretchImage;			
					
					
					// Same step as slot 0: row 1 of the tables, with the path written to
					// image_path[2].
					if(ImportTypeArea[1,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							ImageArea[1].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/planters/planter2.gif");
							image_path[2]		= "/planters/planter2.gif";
							toolTip1.SetToolTip(ImageArea[1], "Windsor Square Lattice Planter");
						}
						else
						{
							DefaultImportImage(1);
						}
					}
					else
					{
						ImageArea[1].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[1,import_type_index]);		
	
						image_path[2]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[1,import_type_index];
						toolTip1.SetToolTip(ImageArea[1], ImportTypeTooltip[1,import_type_index]);						
					}
					ImageArea[1].SizeMode = PictureBoxSizeMode.StretchImage;
			
					
					if(ImportTypeArea[2,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							ImageArea[2].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/planters/planter3.gif");
							image_path[3]		= "/planters/planter3.gif";
							toolTip1.SetToolTip(ImageArea[2], "Eurocast Square Acanthus Planter");
						}
						else
						{
							DefaultImportImage(2);
						}
					}
					else
					{
						ImageArea[2].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[2,import_type_index]);		
	
						image_path[3]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[2,import_type_index];
						toolTip1.SetToolTip(ImageArea[2], ImportTypeTooltip[2,import_type_index]);						
					}
					ImageArea[2].SizeMode = PictureBoxSizeMode.StretchImage;
			
					
					if(ImportTypeArea[3,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							ImageArea[3].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/planters/planter4.gif");
							image_path[4]		= "/planters/planter4.gif";
							toolTip1.SetToolTip(ImageArea[3], "White Cedar Window Box");
						}
						else
						{
							DefaultImportImage(3);
						}
					}
					else
					{
						ImageArea[3].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[3,import_type_index]);		
	
						image_path[4]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[3,import_type_index];
						toolTip1.SetToolTip(ImageArea[3], ImportTypeTooltip[3,import_type_index]);						
					}
					ImageArea[3].SizeMode = PictureBoxSizeMode.StretchImage;
			
				
					if(ImportTypeArea[4,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							ImageArea[4].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/planters/planter5.gif");
							image_path[5]		= "/planters/planter5.gif";
							toolTip1.SetToolTip(ImageArea[4], "White Cedar Storage Box");
						}
						else
						{
							DefaultImportImage(4);
						}
					}
					else
					{
						ImageArea[4].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[4,import_type_index]);		
	
						image_path[5]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[4,import_type_index];
						toolTip1.SetToolTip(ImageArea[4], ImportTypeTooltip[4,import_type_index]);						
					}
					ImageArea[4].SizeMode = PictureBoxSizeMode.StretchImage;

					
					// The last slot, row 5, writes image_path[6]. That is the highest image_path
					// index this picker uses, so image_path needs at least seven entries.
					if(ImportTypeArea[5,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							ImageArea[5].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/planters/planter6.gif");
							image_path[6]		= "/planters/planter6.gif";
							toolTip1.SetToolTip(ImageArea[5], "Teak Storage Box");
						}
						else
						{
							DefaultImportImage(5);
						}
					}
					else
					{
						ImageArea[5].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[5,import_type_index]);		
	
						image_path[6]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[5,import_type_index];
						toolTip1.SetToolTip(ImageArea[5], ImportTypeTooltip[5,import_type_index]);						
					}

					ImageArea[5].SizeMode = PictureBoxSizeMode.StretchImage;
				}
				else
				{
					this.StaticMessage();
				}
			}
			else
			{
				this.Procedure_SaveLockMessage();
			}
		}
    
		/// <summary>
		/// Shows the "My Plants" category, which is column 11 of the import tables. Before the
		/// guards it clears the drawing, hardscape and mulch flags and turns on drag_drop, so these
		/// change even when a guard fails. Unlike the other two pickers, it sets the plant count
		/// and scroll counters to 6, one page's worth.
		/// </summary>
		private void Procedure_MyPlants()
		{
			boolDraw = false;
			hardscape = false;
			boolmulch = false;
			drag_drop = true;
			db_plants = false;

			if(home_image_loaded == true)
			{
				if(boolAppmain01 == true)
				{
					label1.Visible = true;
					label1.Text = "My Plants";
					// Total_No_Plants and num_scroll_items are both 6 here, one per slot, while
					// the other pickers leave the plant count at 0.
					Total_No_Plants = 6;
					Page_No_ScrollArea = 1;
					Page_Plant_ScrollArea = 1;
					num_scroll_items = 6;
					toolTip1.RemoveAll();
					intNoImage = 0;
					textBox1.Text = "";
					// This leaves Page_No_ScrollArea at 0, replacing the 1 set a few lines
					// earlier. Page_Plant_ScrollArea stays at 1.
					Page_No_ScrollArea = 0;
					for(int i = 0 ; i < 6 ; i++)
					{
						ImageArea[i].Enabled = true;
					}

					textBox1.ReadOnly = true;

					btnSunLight1.Enabled = false;
					btnSunLight2.Enabled = false;
					btnSunLight3.Enabled = false;

					ImageAreaPicturebox_Null();
					
					// Column 11 selects the my-plants row in each import table. The per-slot steps
					// below match the other pickers.
					import_type_index = 11;
					if(ImportTypeArea[0,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							// The fallback images are generic plant gifs named plant1 to plant6.
							// Their tooltips are numbered to match the slot plus one.
							ImageArea[0].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/plants/plant1.gif");
							image_path[1] = "/plants/plant1.gif";
							toolTip1.SetToolTip(ImageArea[0], "Plant #1");
						}
						else
						{
							DefaultImportImage(0);
						}
					}
					else
					{	
						// In this picker the imported branch also sets the stretch mode itself,
						// and the line after the branch sets it again for both cases.
						ImageArea[0].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[0,import_type_index]);		
	
						image_path[1]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[0,import_type_index];
						toolTip1.SetToolTip(ImageArea[0], ImportTypeTooltip[0,import_type_index]);											
						ImageArea[0].SizeMode = PictureBoxSizeMode.StretchImage;			
					}
					ImageArea[0].SizeMode = PictureBoxSizeMode.StretchImage;			
				
				
					if(ImportTypeArea[1,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							ImageArea[1].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/plants/plant2.gif");
							image_path[2]		= "/plants/plant2.gif";
							toolTip1.SetToolTip(ImageArea[1], "Plant #2");
						}
						else
						{
							DefaultImportImage(1);
						}
					}
					else
					{
						ImageArea[1].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[1,import_type_index]);		
	
						image_path[2]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[1,import_type_index];					
						toolTip1.SetToolTip(ImageArea[1], ImportTypeTooltip[1,import_type_index]);
						ImageArea[1].SizeMode = PictureBoxSizeMode.StretchImage;
					}
					ImageArea[1].SizeMode = PictureBoxSizeMode.StretchImage;
			
					
					if(ImportTypeArea[2,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							ImageArea[2].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/plants/plant3.gif");
							image_path[3]		= "/plants/plant3.gif";
							toolTip1.SetToolTip(ImageArea[2], "Plant #3");
						}
						else
						{
							DefaultImportImage(2);
						}
					}
					else
					{
						ImageArea[2].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[2,import_type_index]);		
	
						image_path[3]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[2,import_type_index];
						toolTip1.SetToolTip(ImageArea[2], ImportTypeTooltip[2,import_type_index]);	
						ImageArea[2].SizeMode = PictureBoxSizeMode.StretchImage;
					}
					ImageArea[2].SizeMode = PictureBoxSizeMode.StretchImage;
			
					
					if(ImportTypeArea[3,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							ImageArea[3].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/plants/plant4.gif");
							image_path[4]		= "/plants/plant4.gif";
							toolTip1.SetToolTip(ImageArea[3], "Plant #4");
						}
						else
						{
							DefaultImportImage(3);
						}
					}
					else
					{
						ImageArea[3].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[3,import_type_index]);		
	
						image_path[4]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[3,import_type_index];
						toolTip1.SetToolTip(ImageArea[3], ImportTypeTooltip[3,import_type_index]);
						ImageArea[3].SizeMode = PictureBoxSizeMode.StretchImage;
					}
					ImageArea[3].SizeMode = PictureBoxSizeMode.StretchImage;
			
				
					if(ImportTypeArea[4,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							ImageArea[4].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/plants/plant5.gif");
							image_path[5]		= "/plants/plant5.gif";
							toolTip1.SetToolTip(ImageArea[4], "Plant #5");
						}
						else
						{
							DefaultImportImage(4);
						}
					}
					else
					{
						ImageArea[4].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[4,import_type_index]);		
	
						image_path[5]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[4,import_type_index];
						toolTip1.SetToolTip(ImageArea[4], ImportTypeTooltip[4,import_type_index]);	
						ImageArea[4].SizeMode = PictureBoxSizeMode.StretchImage;
					}
					ImageArea[4].SizeMode = PictureBoxSizeMode.StretchImage;

					
					if(ImportTypeArea[5,import_type_index] == 0)
					{
						if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
						{
							ImageArea[5].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/plants/plant6.gif");
							image_path[6]		= "/plants/plant6.gif";
							toolTip1.SetToolTip(ImageArea[5], "Plant #6");
						}
						else
						{
							DefaultImportImage(5);
						}
					}
					else
					{
						ImageArea[5].Image = System.Drawing.Image.FromFile(Classes.cAppInfo.RootPath + "/image/" 
							+ ImportTypeImageDir[import_type_index] +"/" +  ImportTypeFilename[5,import_type_index]);		
	
						image_path[6]		= ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[5,import_type_index];
						toolTip1.SetToolTip(ImageArea[5], ImportTypeTooltip[5,import_type_index]);	
						ImageArea[5].SizeMode = PictureBoxSizeMode.StretchImage;
					}
					ImageArea[5].SizeMode = PictureBoxSizeMode.StretchImage;
				}
				else
				{
					// The home image is loaded but boolAppmain01 is false.
					this.StaticMessage();
				}
			}
			else
			{
				this.Procedure_SaveLockMessage();
			}
		}
#endregion
		/// <summary>
		/// Clears the search box and reloads the plant list, but only when boolAppmain01 is true
		/// and a home image is loaded. When boolAppmain01 is false it only clears the text box.
		/// When boolAppmain01 is true but no image is loaded, it does nothing.
		/// </summary>
		public void Procedure_Reset()
		{
			if (boolAppmain01 == true)
			{
				if(home_image_loaded == true)
				{
					boolResize = false;
					Total_No_Plants = 0;
					// Resets the field j and the scroll count to 1, and the plant total to 0,
					// before the reload refills them.
					j = 1;
					num_scroll_items = 1;
					textBox1.Text = "";
					
					
					// Clears the slots before GetPlantsFromDB runs, so the slots from the previous
					// listing are cleared before the reload.
					ImageAreaPicturebox_Null();
					this.GetPlantsFromDB();
					
				}
			}
			else
			{
				this.textBox1.Text = "";
			}
		}
		/// <summary>
		/// Runs a plant search using the text box contents. boolResize is cleared even when the
		/// guards fail. An empty box shows a warning and skips the query, but text made only of
		/// spaces is not equal to "" and still gets searched.
		/// </summary>
		public void Procedure_Search()
		{
			boolResize = false;
			if(home_image_loaded == true)
			{
				Total_No_Plants = 0;

				if(boolAppmain01 == true)
				{
					// GetPlantsFromDB takes no arguments, so the search text and the cleared
					// StrSelectQuery are passed to it through these fields.
					StrSearch = textBox1.Text;
					if(StrSearch != "") 
					{	
						StrSelectQuery = null;
						GetPlantsFromDB();
					}
					else
					{
						System.Windows.Forms.MessageBox.Show(this, "Try Again...Match Not found!", "BraleVio", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

				}
				else
				{
					this.StaticMessage();
				}

			}
			else
			{
				this.Procedure_SaveLockMessage();
			}
		}
		/// <summary>
		/// Removes the selected item, _temp2, from the drawing when the trash label is clicked. The
		/// cursor and boolResize are reset whenever a home image is loaded, even if nothing is
		/// selected.
		/// </summary>
		private void lblTrash_Click(object sender, System.EventArgs e)
		{
			if (home_image_loaded == true)
			{
				boolResize = false;
				this.Cursor = System.Windows.Forms.Cursors.Default;
                if (_temp2 != null)
				{
					// Procedure_PlantToTrash runs before the removal, while _temp2 is still in
					// _primitives.
					Procedure_PlantToTrash();
					_primitives.Remove(_temp2);
					// Invalidate makes the form repaint, so the removed item disappears from the
					// screen.
					this.Invalidate();
				}
			}
		
		}
		/// <summary>
		/// This is the modal warning the guards show when boolAppmain01 is false. It is owned by
		/// this form, so it appears in front of it.
		/// </summary>
		public void StaticMessage()
		{
			System.Windows.Forms.MessageBox.Show(this, "An image needs to be loaded before executing this operation.", "BraleVio", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Opens the PlantBio dialog for the entry of image_path selected by x1. This handler
		/// checks only boolAppmain01, not home_image_loaded. When boolPlantbio is false it does
		/// nothing.
		/// </summary>
		private void ImageArea_DoubleClickHandler(object sender, System.EventArgs e)
		{
			if(boolAppmain01)
			{
				if(boolPlantbio)
				{
					PlantBio l = new PlantBio();
					l.toplantbio = image_path[x1];
					// ShowDialog blocks until the dialog closes, so the Dispose call after it runs
					// only once the user is finished with the dialog.
					l.ShowDialog();
					l.Dispose();
				}
			}
			else
			{
				this.StaticMessage();
			}
		}
		/// <summary>
		/// Adds the currently selected image path to imagelist for the shopping report. intIndex is
		/// incremented first, so the new entry goes at the new index. For example, if intIndex is
		/// 2, it becomes 3 and imagelist[3] gets image_path[x1]. imagelist must hold at least
		/// intIndex + 1 entries.
		/// </summary>
		public void Procedure_report()
		{
			intIndex = intIndex+1;
			for(int i=0; i<=intIndex; i++)
			{
				imagelist[intIndex] =image_path[x1];				
			}
		}
		/// <summary>
		/// Writes the shopping report. It marks repeated entries, inserts the design row, then
		/// calls Select_PlantId once for each entry that is not marked.
		/// </summary>
		public void database_report()
		{
			// Each entry is compared only with later ones, so the first copy of a path stays and
			// every later copy becomes "Deleted". For example, a, b, a, a becomes a, b, Deleted,
			// Deleted. The == operator on strings compares their text.
			for(int i = 0; i <= intIndex; i++)
			{
				for(int j = i+1; j <=intIndex; j++)
				{
					if(imagelist[i]== imagelist[j])
					{ 
						imagelist[j]="Deleted";
					}
				}
			}
			// The master row is inserted before any per-entry lookups. It is inserted even when
			// intIndex is below 0 and the report has no entries.
			Insert_MasterTable();
			// reportIndex is a field, so its current value is visible to Select_PlantId. The loop
			// covers indexes 0 through intIndex inclusive.
			reportIndex = 0;
			while(reportIndex <= intIndex)
			{
                // A real entry whose text is exactly "Deleted" would also be skipped here, because
                // the marker is an ordinary string.
                if(imagelist[reportIndex] != "Deleted")            
				{
					Select_PlantId();
				}
				reportIndex=reportIndex+1;
			} 
		}
		/// <summary>
		/// Inserts one ShoppingReport row named after designName. It opens its own connection and
		/// closes it after the insert.
		/// </summary>
		public void Insert_MasterTable()
		{
			Database.DBManager dbm = new Database.DBManager();
			dbm.Connect(true);
			// Doubling single quotes keeps the name inside the SQL string literal, so it's becomes
			// it''s. A null designName concatenates as nothing, so the row gets an empty
			// Design_name.
			string safeText = designName == null ? null : designName.Replace("'", "''");
			string myStr = "Insert Into ShoppingReport (Design_name) values ('" + safeText + "')";
			dbm.NewCommand(myStr);
			dbm.Dc.ExecuteNonQuery();
			dbm.Con.Close();
		}
	}
}
