/*
 * Switches the form's six-slot picture gallery to one of three categories (fountains, gazebos or
 * grills) and fills each slot from either an imported file or a built-in image. The three methods
 * follow the same path and differ only in the label text, the column index written to
 * import_type_index (2, 3 or 4), and the built-in folder, file names and tooltips. Each one first
 * checks home_image_loaded and then boolAppmain01. It resets the shared counters and controls,
 * then handles the slots 0 to 5 in turn. Per slot, the ImportTypeArea entry for that column
 * decides whether the file comes from the ImportType* arrays, from the built-in
 * "/image/<category>/" folder when the "lvmode" setting is "on", or from DefaultImportImage.
 */
using BraleVio.Classes;
using System.Runtime.CompilerServices;
using System.Configuration;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace BraleVio
{
	public partial class fMain : Form
	{
		/// <summary>
		/// Loads the fountain category into the gallery. It uses column 2 of the ImportType* arrays
		/// and "/image/fountains/" for the built-in images.
		/// </summary>
		private void Procedure_Fountains()
		{
			// Cleared before either guard is tested, so db_plants ends up false even when the
			// method then only shows a message.
			db_plants = false;
			// The home-image check comes first, so Procedure_SaveLockMessage takes priority over
			// StaticMessage when both conditions fail.
			if (home_image_loaded)
			{
				if (boolAppmain01)
				{
					label1.Visible = true;
					label1.Text = "Fountains";
					// Total_No_Plants, intNoImage and Page_No_ScrollArea are all set to zero, so
					// paging and counting start fresh for the new category.
					Total_No_Plants = 0;
					// Clears every tooltip from the previous category. Slots that go through
					// DefaultImportImage get no tooltip set in this method, so this call is what
					// keeps them from showing old text.
					toolTip1.RemoveAll();
					intNoImage = 0;
					textBox1.Text = "";
					Page_No_ScrollArea = 0;
					// The bound of 6 matches the six gallery slots, so ImageArea must hold at
					// least six entries or this throws IndexOutOfRangeException.
					for (int i = 0; i < 6; i++)
					{
						ImageArea[i].Enabled = true;
					}
					textBox1.ReadOnly = true;
					btnSunLight1.Enabled = false;
					btnSunLight2.Enabled = false;
					btnSunLight3.Enabled = false;
					// Called after the controls are reset but before import_type_index changes and
					// before any slot receives a new image.
					ImageAreaPicturebox_Null();
					// Selects the column read by every ImportTypeArea, ImportTypeImageDir,
					// ImportTypeImageSubDir, ImportTypeFilename and ImportTypeTooltip lookup
					// below.
					import_type_index = 2;
					// A value of 0 for the slot means nothing was imported, so a built-in or
					// default image is used. Any other value loads the imported file for this slot
					// and column.
					if (ImportTypeArea[0, import_type_index] == 0) {
						// AppSettings returns null for a missing key, and null does not equal
						// "on", so an absent setting takes the DefaultImportImage branch.
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[0].Image = Image.FromFile(cAppInfo.RootPath + @"/image/fountains/fountain1.gif");
							// image_path is offset by one from the slot index. Slot 0 records into
							// image_path[1], and slot 5 records into image_path[6]. These methods
							// never write image_path[0].
							image_path[1] = "/fountains/fountain1.gif";
							toolTip1.SetToolTip(ImageArea[0], "Bernaba Fountain");
						} else {
							DefaultImportImage(0);
						}
					} else {
						// With an ImportTypeImageDir entry of "d" and a file name of "f.gif", the
						// file read is RootPath + "/image/d/f.gif". Image.FromFile throws if the
						// file is missing or is not a valid image. That exception leaves the
						// earlier slots already filled and the later ones not yet handled.
						ImageArea[0].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[0, import_type_index]);
						// The recorded path is built from ImportTypeImageSubDir, not from the
						// ImportTypeImageDir used to load the file. No separator is added before
						// the file name, so the two arrays must be kept consistent for the value
						// to match the loaded file.
						image_path[1] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[0, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[0], ImportTypeTooltip[0, import_type_index].ToString());
					}
					// Set after the branch, so every slot is stretched whichever of the three
					// sources supplied its image.
					ImageArea[0].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[1, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[1].Image = Image.FromFile(cAppInfo.RootPath + @"/image/fountains/fountain2.gif");
							image_path[2] = "/fountains/fountain2.gif";
							toolTip1.SetToolTip(ImageArea[1], "Old Fashioned Pump");
						} else {
							DefaultImportImage(1);
						}
					} else {
						ImageArea[1].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[1, import_type_index]);
						image_path[2] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[1, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[1], ImportTypeTooltip[1, import_type_index].ToString());
					}
					ImageArea[1].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[2, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[2].Image = Image.FromFile(cAppInfo.RootPath + @"/image/fountains/fountain3.gif");
							image_path[3] = "/fountains/fountain3.gif";
							toolTip1.SetToolTip(ImageArea[2], "Boy Pump Fountain");
						} else {
							DefaultImportImage(2);
						}
					} else {
						ImageArea[2].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[2, import_type_index]);
						image_path[3] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[2, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[2], ImportTypeTooltip[2, import_type_index].ToString());
					}
					ImageArea[2].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[3, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[3].Image = Image.FromFile(cAppInfo.RootPath + @"/image/fountains/fountain4.gif");
							image_path[4] = "/fountains/fountain4.gif";
							toolTip1.SetToolTip(ImageArea[3], "Bamboo Cascade Fountain");
						} else {
							DefaultImportImage(3);
						}
					} else {
						ImageArea[3].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[3, import_type_index]);
						image_path[4] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[3, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[3], ImportTypeTooltip[3, import_type_index].ToString());
					}
					ImageArea[3].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[4, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[4].Image = Image.FromFile(cAppInfo.RootPath + @"/image/fountains/fountain5.gif");
							image_path[5] = "/fountains/fountain5.gif";
							toolTip1.SetToolTip(ImageArea[4], "Reflection Pool with Stained Glass Kaleidoscope");
						} else {
							DefaultImportImage(4);
						}
					} else {
						ImageArea[4].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[4, import_type_index]);
						image_path[5] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[4, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[4], ImportTypeTooltip[4, import_type_index].ToString());
					}
					ImageArea[4].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[5, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[5].Image = Image.FromFile(cAppInfo.RootPath + @"/image/fountains/fountain6.gif");
							image_path[6] = "/fountains/fountain6.gif";
							toolTip1.SetToolTip(ImageArea[5], "My Image #6");
						} else {
							DefaultImportImage(5);
						}
					} else {
						ImageArea[5].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[5, import_type_index]);
						image_path[6] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[5, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[5], ImportTypeTooltip[5, import_type_index].ToString());
					}
					ImageArea[5].SizeMode = PictureBoxSizeMode.StretchImage;
				}
				else
				{
					// Reached only when home_image_loaded is true but boolAppmain01 is false. Here
					// nothing except db_plants is changed.
					StaticMessage();
				}
			}
			else
			{
				// Reached when no home image is loaded, before any gallery state is touched.
				Procedure_SaveLockMessage();
			}
		}
		/// <summary>
		/// Loads the gazebo category. The steps are the same as in Procedure_Fountains, but it uses
		/// column 3 and the built-in folder "/image/gazebos/".
		/// </summary>
		private void Procedure_Gazebos()
		{
			db_plants = false;
			if (home_image_loaded)
			{
				if (boolAppmain01)
				{
					label1.Visible = true;
					label1.Text = "Gazebos";
					Total_No_Plants = 0;
					// Removes the tooltips that the previous category left on the six slots before
					// new ones are assigned.
					toolTip1.RemoveAll();
					intNoImage = 0;
					textBox1.Text = "";
					Page_No_ScrollArea = 0;
					// Re-enables all six slots, in the same way as the fountain method.
					for (int i = 0; i < 6; i++)
					{
						ImageArea[i].Enabled = true;
					}
					textBox1.ReadOnly = true;
					btnSunLight1.Enabled = false;
					btnSunLight2.Enabled = false;
					btnSunLight3.Enabled = false;
					// As in the other two methods, this runs before the index is changed and
					// before any slot is reloaded.
					ImageAreaPicturebox_Null();
					// Column 3 of the ImportType* arrays holds the imported gazebo entries.
					import_type_index = 3;
					if (ImportTypeArea[0, import_type_index] == 0) {
						// A missing "lvmode" key compares unequal to "on" here too, so this slot
						// falls back to DefaultImportImage.
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[0].Image = Image.FromFile(cAppInfo.RootPath + @"/image/gazebos/gazebo1.gif");
							image_path[1] = "/gazebos/gazebo1.gif";
							toolTip1.SetToolTip(ImageArea[0], "12 ft. Cedar Octagon Gazebo");
						} else {
							DefaultImportImage(0);
						}
					} else {
						ImageArea[0].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[0, import_type_index]);
						image_path[1] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[0, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[0], ImportTypeTooltip[0, import_type_index].ToString());
					}
					ImageArea[0].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[1, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[1].Image = Image.FromFile(cAppInfo.RootPath + @"/image/gazebos/gazebo2.gif");
							// Slot 1 records into image_path[2], one position higher than the slot
							// index.
							image_path[2] = "/gazebos/gazebo2.gif";
							toolTip1.SetToolTip(ImageArea[1], "10 ft. Treated Pine Octagon Gazebo");
						} else {
							DefaultImportImage(1);
						}
					} else {
						ImageArea[1].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[1, import_type_index]);
						image_path[2] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[1, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[1], ImportTypeTooltip[1, import_type_index].ToString());
					}
					ImageArea[1].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[2, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[2].Image = Image.FromFile(cAppInfo.RootPath + @"/image/gazebos/gazebo3.gif");
							image_path[3] = "/gazebos/gazebo3.gif";
							toolTip1.SetToolTip(ImageArea[2], "10 ft. Vinyl Gazebo");
						} else {
							DefaultImportImage(2);
						}
					} else {
						ImageArea[2].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[2, import_type_index]);
						image_path[3] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[2, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[2], ImportTypeTooltip[2, import_type_index].ToString());
					}
					ImageArea[2].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[3, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[3].Image = Image.FromFile(cAppInfo.RootPath + @"/image/gazebos/gazebo4.gif");
							image_path[4] = "/gazebos/gazebo4.gif";
							toolTip1.SetToolTip(ImageArea[3], "8x12 Vinyl Rectangular Gazebo");
						} else {
							DefaultImportImage(3);
						}
					} else {
						// The load uses ImportTypeImageDir and the record uses
						// ImportTypeImageSubDir, both taken from column 3 for slot 3.
						ImageArea[3].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[3, import_type_index]);
						image_path[4] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[3, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[3], ImportTypeTooltip[3, import_type_index].ToString());
					}
					ImageArea[3].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[4, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[4].Image = Image.FromFile(cAppInfo.RootPath + @"/image/gazebos/gazebo5.gif");
							image_path[5] = "/gazebos/gazebo5.gif";
							toolTip1.SetToolTip(ImageArea[4], "Gazebo #5");
						} else {
							DefaultImportImage(4);
						}
					} else {
						ImageArea[4].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[4, import_type_index]);
						image_path[5] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[4, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[4], ImportTypeTooltip[4, import_type_index].ToString());
					}
					// Slot 4 is stretched whatever its source, in the same way as the other slots.
					ImageArea[4].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[5, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[5].Image = Image.FromFile(cAppInfo.RootPath + @"/image/gazebos/gazebo6.gif");
							image_path[6] = "/gazebos/gazebo6.gif";
							toolTip1.SetToolTip(ImageArea[5], "Gazebo #6");
						} else {
							DefaultImportImage(5);
						}
					} else {
						// This is the last slot. A failed file load here still leaves slots 0 to 4
						// showing their new images.
						ImageArea[5].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[5, import_type_index]);
						image_path[6] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[5, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[5], ImportTypeTooltip[5, import_type_index].ToString());
					}
					ImageArea[5].SizeMode = PictureBoxSizeMode.StretchImage;
				}
				else
				{
					// Shown when boolAppmain01 is false. The gallery keeps the previous category's
					// images.
					StaticMessage();
				}
			}
			else
			{
				// No home image is loaded, so the label, counters and slots are left as they were.
				Procedure_SaveLockMessage();
			}
		}
		/// <summary>
		/// Loads the grill category. The flow matches the other two methods, using column 4 and the
		/// built-in folder "/image/grills/".
		/// </summary>
		private void Procedure_Grills()
		{
			// Set before the guards, as in the other category methods, so the flag is false on
			// every exit path.
			db_plants = false;
			if (home_image_loaded)
			{
				if (boolAppmain01)
				{
					label1.Visible = true;
					label1.Text = "Grills";
					Total_No_Plants = 0;
					// Tooltips are cleared before slot handling, because the default branch does
					// not assign one here.
					toolTip1.RemoveAll();
					intNoImage = 0;
					textBox1.Text = "";
					Page_No_ScrollArea = 0;
					for (int i = 0; i < 6; i++)
					{
						ImageArea[i].Enabled = true;
					}
					textBox1.ReadOnly = true;
					btnSunLight1.Enabled = false;
					btnSunLight2.Enabled = false;
					btnSunLight3.Enabled = false;
					// Called before column 4 is selected and before any grill image is loaded.
					ImageAreaPicturebox_Null();
					// Column 4 of the ImportType* arrays holds the imported grill entries.
					import_type_index = 4;
					// Slot 0 uses a built-in or default image only when ImportTypeArea[0, 4] is 0.
					if (ImportTypeArea[0, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[0].Image = Image.FromFile(cAppInfo.RootPath + @"/image/grills/grill1.gif");
							// Slot 0 records into image_path[1], which follows the offset-by-one
							// layout used throughout.
							image_path[1] = "/grills/grill1.gif";
							toolTip1.SetToolTip(ImageArea[0], "Bonfire Firepit");
						} else {
							DefaultImportImage(0);
						}
					} else {
						// For example, an ImportTypeImageDir[4] of "g" and an
						// ImportTypeFilename[0, 4] of "a.gif" load RootPath + "/image/g/a.gif".
						ImageArea[0].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[0, import_type_index]);
						image_path[1] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[0, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[0], ImportTypeTooltip[0, import_type_index].ToString());
					}
					ImageArea[0].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[1, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[1].Image = Image.FromFile(cAppInfo.RootPath + @"/image/grills/grill2.gif");
							image_path[2] = "/grills/grill2.gif";
							toolTip1.SetToolTip(ImageArea[1], "Stainless Steel Grill Cart");
						} else {
							DefaultImportImage(1);
						}
					} else {
						ImageArea[1].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[1, import_type_index]);
						image_path[2] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[1, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[1], ImportTypeTooltip[1, import_type_index].ToString());
					}
					ImageArea[1].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[2, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[2].Image = Image.FromFile(cAppInfo.RootPath + @"/image/grills/grill3.gif");
							image_path[3] = "/grills/grill3.gif";
							toolTip1.SetToolTip(ImageArea[2], "Steel Porcelain Patio Pit Black");
						} else {
							DefaultImportImage(2);
						}
					} else {
						ImageArea[2].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[2, import_type_index]);
						image_path[3] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[2, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[2], ImportTypeTooltip[2, import_type_index].ToString());
					}
					ImageArea[2].SizeMode = PictureBoxSizeMode.StretchImage;
					// Slot 3 follows the same three-way choice: an imported file, a built-in file
					// when "lvmode" is "on", or DefaultImportImage.
					if (ImportTypeArea[3, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[3].Image = Image.FromFile(cAppInfo.RootPath + @"/image/grills/grill4.gif");
							image_path[4] = "/grills/grill4.gif";
							toolTip1.SetToolTip(ImageArea[3], "Fire Ring");
						} else {
							DefaultImportImage(3);
						}
					} else {
						ImageArea[3].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[3, import_type_index]);
						image_path[4] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[3, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[3], ImportTypeTooltip[3, import_type_index].ToString());
					}
					ImageArea[3].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[4, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[4].Image = Image.FromFile(cAppInfo.RootPath + @"/image/grills/grill5.gif");
							image_path[5] = "/grills/grill5.gif";
							toolTip1.SetToolTip(ImageArea[4], "Cast Iron Chimenea");
						} else {
							DefaultImportImage(4);
						}
					} else {
						// Image.FromFile throws for a missing or unreadable file, so the slots
						// from 5 onward would then be left unset.
						ImageArea[4].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[4, import_type_index]);
						image_path[5] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[4, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[4], ImportTypeTooltip[4, import_type_index].ToString());
					}
					ImageArea[4].SizeMode = PictureBoxSizeMode.StretchImage;
					if (ImportTypeArea[5, import_type_index] == 0) {
						if (ConfigurationSettings.AppSettings["lvmode"] == "on") {
							ImageArea[5].Image = Image.FromFile(cAppInfo.RootPath + @"/image/grills/grill6.gif");
							image_path[6] = "/grills/grill6.gif";
							toolTip1.SetToolTip(ImageArea[5], "Grill #6");
						} else {
							DefaultImportImage(5);
						}
					} else {
						// The final slot is read from column 4, row 5, and recorded into
						// image_path[6].
						ImageArea[5].Image = Image.FromFile(cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[5, import_type_index]);
						image_path[6] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[5, import_type_index].ToString();
						toolTip1.SetToolTip(ImageArea[5], ImportTypeTooltip[5, import_type_index].ToString());
					}
					// Every slot uses StretchImage, so images of any size fill their picture box.
					ImageArea[5].SizeMode = PictureBoxSizeMode.StretchImage;
				}
				else
				{
					// The guard blocked the switch. Only db_plants was changed.
					StaticMessage();
				}
			}
			else
			{
				// The save-lock message is shown instead of loading the grill category.
				Procedure_SaveLockMessage();
			}
		}
	}
}
