/*
 * Fills the main form's six-slot picture gallery with walkway, arbor or birdbath choices. Each
 * procedure first checks that a home image is loaded and that boolAppmain01 is set; if either
 * check fails, it shows one of two messages and changes nothing in the gallery. When both checks
 * pass, it resets the gallery's counters, tooltips, text box and sunlight buttons, and picks a
 * column of the ImportType tables. For each slot from 0 to 5, it then loads an imported picture
 * when ImportTypeArea marks one, and otherwise a built-in picture. It writes that picture's path
 * into image_path at the slot number plus one. For slots with no import, arbors and birdbaths use
 * their built-in pictures only when the lvmode setting is "on"; otherwise they call
 * DefaultImportImage.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace BraleVio
{
    public partial class fMain : System.Windows.Forms.Form
    {
        #region Procedure_Walkways
        /// <summary>
        /// The walkway gallery sets the hardscape and mulch flags. Its built-in pictures are used
        /// whenever a slot has no import, with no lvmode check.
        /// </summary>
        private void Procedure_Walkways()
        {
            // These three flags are assigned before the guard checks, so they change even when the
            // gallery ends up not being shown.
            hardscape = true;
            boolmulch = true;
            db_plants = false;
            // The outer check sends the call to Procedure_SaveLockMessage when no home image is
            // loaded. The inner check sends it to StaticMessage when boolAppmain01 is false.
            // Neither path touches the picture slots.
            if(home_image_loaded==true)
            {
                if(boolAppmain01==true)
                {
                    label1.Visible = true;
                    label1.Text = "Walkways";
                    // The previous gallery's counters are reset: Total_No_Plants, intNoImage and
                    // Page_No_ScrollArea all return to zero.
                    Total_No_Plants=0;
                    // All tooltips on toolTip1 are removed before the six new captions are set, so
                    // no caption from an earlier gallery stays attached to a slot.
                    toolTip1.RemoveAll();
                    intNoImage = 0;
                    Page_No_ScrollArea = 0;
                    // All six slots are enabled, whatever an earlier gallery left disabled.
                    for(int i = 0; i<6;i++)
                    {
                        ImageArea[i].Enabled = true;
                    }
                    boolmulch = true;
                    boolMulchDisable = false;
                    // The text box is emptied and locked, and the three sunlight buttons are
                    // disabled while this non-plant gallery is shown.
                    textBox1.Text = "";
                    textBox1.ReadOnly = true;
                    btnSunLight1.Enabled = false;
                    btnSunLight2.Enabled = false;
                    btnSunLight3.Enabled = false;

                    if(boolMulchDisable == true)
                    {
                        boolmulch = true;
                    }

                    // Runs before any slot is refilled, so whatever it does to the picture boxes
                    // happens before the new images arrive.
                    ImageAreaPicturebox_Null();

                    // Column 13 of the ImportType tables holds this gallery's slots, so every
                    // lookup below indexes [slot, 13].
                    import_type_index=13;
                    // A 0 in ImportTypeArea means slot 0 has no imported picture, so the built-in
                    // walkway1.gif is shown. Any other value selects the imported file.
                    if(ImportTypeArea[0,import_type_index] == 0)
                    {
                        // Image.FromFile throws when the file is missing or is not a readable
                        // image, so the built-in walkway files have to be present under
                        // RootPath/image/walkway_patio.
                        ImageArea[0].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/walkway_patio/walkway1.gif");
                        // image_path is offset by one from the slots: slot 0 writes element 1, and
                        // so on up to slot 5, which writes element 6. The stored path is relative
                        // to the image folder and keeps its leading slash.
                        image_path[1] = @"/walkway_patio/walkway1.gif";
                        toolTip1.SetToolTip(ImageArea[0], "Tan and Grey Bricks");
                    }
                    else
                    {
                        // An imported picture is read from RootPath + "/image/" +
                        // ImportTypeImageDir[13] + "/" + the file name.
                        ImageArea[0].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[0,import_type_index]);
                        // The saved path, by contrast, is built from the separate
                        // ImportTypeImageSubDir array, with the file name appended directly and no
                        // separator added. With a subdirectory s and a file f.gif, image_path[1]
                        // becomes exactly s + "f.gif".
                        image_path[1] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[0,import_type_index].ToString();
                        // The imported tooltip takes the place of the built-in caption for this
                        // slot.
                        toolTip1.SetToolTip(ImageArea[0], ImportTypeTooltip[0,import_type_index].ToString());
                    }
                    // Stretching is applied after either branch, so built-in and imported pictures
                    // alike fill the whole slot without keeping their aspect ratio.
                    ImageArea[0].SizeMode = PictureBoxSizeMode.StretchImage;

                    // Slot 1 follows the same pattern. With no import, it shows walkway2.gif and
                    // stores "/walkway_patio/walkway2.gif" in image_path[2].
                    if(ImportTypeArea[1,import_type_index] == 0)
                    {
                        ImageArea[1].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/walkway_patio/walkway2.gif");
                        image_path[2] = @"/walkway_patio/walkway2.gif";
                        toolTip1.SetToolTip(ImageArea[1], "White Stones");
                    }
                    else
                    {
                        ImageArea[1].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[1,import_type_index]);
                        image_path[2] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[1,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[1], ImportTypeTooltip[1,import_type_index].ToString());
                    }
                    ImageArea[1].SizeMode = PictureBoxSizeMode.StretchImage;

                    // From slot 2 on, the built-in walkway pictures are .jpg files, and that
                    // extension is carried into the stored path.
                    if(ImportTypeArea[2,import_type_index] == 0)
                    {
                        ImageArea[2].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/walkway_patio/walkway3.jpg");
                        image_path[3] = @"/walkway_patio/walkway3.jpg";
                        toolTip1.SetToolTip(ImageArea[2], "Grey Bricks");
                    }
                    else
                    {
                        ImageArea[2].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[2,import_type_index]);
                        image_path[3] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[2,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[2], ImportTypeTooltip[2,import_type_index].ToString());
                    }
                    ImageArea[2].SizeMode = PictureBoxSizeMode.StretchImage;

                    // Slot 3 uses import row 3 and writes its path to image_path[4].
                    if(ImportTypeArea[3,import_type_index] == 0)
                    {
                        ImageArea[3].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/walkway_patio/walkway4.jpg");
                        image_path[4] = @"/walkway_patio/walkway4.jpg";
                        toolTip1.SetToolTip(ImageArea[3], "Cobblestone");
                    }
                    else
                    {
                        ImageArea[3].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[3,import_type_index]);
                        image_path[4] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[3,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[3], ImportTypeTooltip[3,import_type_index].ToString());
                    }
                    ImageArea[3].SizeMode = PictureBoxSizeMode.StretchImage;

                    // Slot 4 uses import row 4 and writes its path to image_path[5].
                    if(ImportTypeArea[4,import_type_index] == 0)
                    {
                        ImageArea[4].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/walkway_patio/walkway5.jpg");
                        image_path[5] = @"/walkway_patio/walkway5.jpg";
                        toolTip1.SetToolTip(ImageArea[4], "Red Bricks");
                    }
                    else
                    {
                        ImageArea[4].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[4,import_type_index]);
                        image_path[5] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[4,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[4], ImportTypeTooltip[4,import_type_index].ToString());
                    }
                    ImageArea[4].SizeMode = PictureBoxSizeMode.StretchImage;

                    // The last slot, 5, writes image_path[6], which is the highest element this
                    // method touches.
                    if(ImportTypeArea[5,import_type_index] == 0)
                    {
                        ImageArea[5].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/walkway_patio/walkway6.jpg");
                        image_path[6] = @"/walkway_patio/walkway6.jpg";
                        toolTip1.SetToolTip(ImageArea[5], "Cross-hatch bricks");
                    }
                    else
                    {
                        ImageArea[5].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[5,import_type_index]);
                        image_path[6] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[5,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[5], ImportTypeTooltip[5,import_type_index].ToString());
                    }
                    ImageArea[5].SizeMode = PictureBoxSizeMode.StretchImage;
                }
                else
                {
                    // Reached when a home image is loaded but boolAppmain01 is false.
                    StaticMessage();
                }
            }
            else
            {
                // Reached when home_image_loaded is false; boolAppmain01 is not checked on this
                // path.
                Procedure_SaveLockMessage();
            }
        }
        #endregion
        #region Procedure_Arbors
        /// <summary>
        /// Arbors use import column 0 and, unlike walkways, leave hardscape and boolmulch as they
        /// were.
        /// </summary>
        private void Procedure_Arbors()
        {
            db_plants = false;
            // The same two guard checks as the walkway gallery, leading to the same two messages.
            if(home_image_loaded==true)
            {
                if(boolAppmain01==true)
                {
                    label1.Visible = true;
                    label1.Text = "Arbors";
                    Total_No_Plants=0;
                    toolTip1.RemoveAll();
                    intNoImage = 0;
                    textBox1.Text = "";
                    Page_No_ScrollArea = 0;
                    for(int i = 0; i<6;i++)
                    {
                        ImageArea[i].Enabled = true;
                    }
                    // The slot reset matches the walkway gallery's, except that the mulch flags
                    // are not touched.
                    textBox1.ReadOnly = true;
                    btnSunLight1.Enabled = false;
                    btnSunLight2.Enabled = false;
                    btnSunLight3.Enabled = false;

                    ImageAreaPicturebox_Null();

                    // Column 0 of the ImportType tables holds the arbor slots.
                    import_type_index=0;

                    // With no import for slot 0, the lvmode setting decides between the built-in
                    // arbor1.gif and DefaultImportImage(0).
                    if(ImportTypeArea[0,import_type_index] == 0)
                    {
                        // AppSettings returns null when the lvmode key is absent, and null is not
                        // equal to "on", so a missing key falls through to DefaultImportImage. The
                        // comparison is case-sensitive, so "On" falls through as well.
                        if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
                        {
                            ImageArea[0].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/arbors/arbor1.gif");
                            image_path[1] = @"/arbors/arbor1.gif";
                            toolTip1.SetToolTip(ImageArea[0], "Yorkshire Arbor");
                        }
                        else
                        {
                            // Only the slot index is passed in. On this path the method itself
                            // sets no image_path entry and no tooltip for the slot.
                            DefaultImportImage(0);
                        }
                    }
                    else
                    {
                        // An imported picture is shown whatever lvmode says; lvmode matters only
                        // for a slot that has no import.
                        ImageArea[0].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[0,import_type_index]);
                        image_path[1] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[0,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[0], ImportTypeTooltip[0,import_type_index].ToString());
                    }

                    // Applied after all three branches, including DefaultImportImage, so the slot
                    // is stretched whatever filled it.
                    ImageArea[0].SizeMode = PictureBoxSizeMode.StretchImage;

                    // Worked case for slot 1: if ImportTypeArea[1,0] is 0 and lvmode is "on", the
                    // slot loads arbor2.gif and sets image_path[2] to "/arbors/arbor2.gif". With
                    // any other lvmode, DefaultImportImage(1) runs instead.
                    if(ImportTypeArea[1,import_type_index] == 0)
                    {
                        if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
                        {
                            ImageArea[1].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/arbors/arbor2.gif");
                            image_path[2] = @"/arbors/arbor2.gif";
                            toolTip1.SetToolTip(ImageArea[1], "Brookfield Arbor");
                        }
                        else
                        {
                            DefaultImportImage(1);
                        }
                    }
                    else
                    {
                        ImageArea[1].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[1,import_type_index]);
                        image_path[2] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[1,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[1], ImportTypeTooltip[1,import_type_index].ToString());
                    }
                    ImageArea[1].SizeMode = PictureBoxSizeMode.StretchImage;

                    // Slot 2 follows the same three-way choice, writing image_path[3] only on its
                    // built-in or imported path.
                    if(ImportTypeArea[2,import_type_index] == 0)
                    {
                        if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
                        {
                            ImageArea[2].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/arbors/arbor3.gif");
                            image_path[3] = @"/arbors/arbor3.gif";
                            toolTip1.SetToolTip(ImageArea[2], "Fairfield Arbor");
                        }
                        else
                        {
                            DefaultImportImage(2);
                        }
                    }
                    else
                    {
                        ImageArea[2].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[2,import_type_index]);
                        image_path[3] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[2,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[2], ImportTypeTooltip[2,import_type_index].ToString());
                    }
                    ImageArea[2].SizeMode = PictureBoxSizeMode.StretchImage;

                    // Slot 3 uses import row 3 and image_path[4].
                    if(ImportTypeArea[3,import_type_index] == 0)
                    {
                        if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
                        {
                            ImageArea[3].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/arbors/arbor4.gif");
                            image_path[4] = @"/arbors/arbor4.gif";
                            toolTip1.SetToolTip(ImageArea[3], "Nantucket Arbor");
                        }
                        else
                        {
                            DefaultImportImage(3);
                        }
                    }
                    else
                    {
                        ImageArea[3].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[3,import_type_index]);
                        image_path[4] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[3,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[3], ImportTypeTooltip[3,import_type_index].ToString());
                    }
                    ImageArea[3].SizeMode = PictureBoxSizeMode.StretchImage;

                    // Slot 4 uses import row 4 and image_path[5].
                    if(ImportTypeArea[4,import_type_index] == 0)
                    {
                        if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
                        {
                            ImageArea[4].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/arbors/arbor5.gif");
                            image_path[5] = @"/arbors/arbor5.gif";
                            toolTip1.SetToolTip(ImageArea[4], "Springfield Arbor");
                        }
                        else
                        {
                            DefaultImportImage(4);
                        }
                    }
                    else
                    {
                        ImageArea[4].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[4,import_type_index]);
                        image_path[5] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[4,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[4], ImportTypeTooltip[4,import_type_index].ToString());
                    }
                    ImageArea[4].SizeMode = PictureBoxSizeMode.StretchImage;

                    // Slot 5 is the last slot. Its paths go to image_path[6], or to
                    // DefaultImportImage(5) when lvmode is off.
                    if(ImportTypeArea[5,import_type_index] == 0)
                    {
                        if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
                        {
                            ImageArea[5].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/arbors/arbor6.gif");
                            image_path[6] = @"/arbors/arbor6.gif";
                            toolTip1.SetToolTip(ImageArea[5], "Kinzer Arbor");
                        }
                        else
                        {
                            DefaultImportImage(5);
                        }
                    }
                    else
                    {
                        ImageArea[5].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[5,import_type_index]);
                        image_path[6] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[5,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[5], ImportTypeTooltip[5,import_type_index].ToString());
                    }
                    ImageArea[5].SizeMode = PictureBoxSizeMode.StretchImage;
                }
                else
                {
                    // Shown when boolAppmain01 is false; the arbor slots keep whatever they held
                    // before.
                    StaticMessage();
                }
            }
            else
            {
                // Shown when no home image is loaded. db_plants has still been set to false above.
                Procedure_SaveLockMessage();
            }
        }
        #endregion
        #region Procedure_Birdbaths
        /// <summary>
        /// Birdbaths follow the arbor pattern exactly, using import column 1 and the birdbaths
        /// folder. hardscape and boolmulch are again left unchanged.
        /// </summary>
        private void Procedure_Birdbaths()
        {
            db_plants = false;
            if(home_image_loaded==true)
            {
                if(boolAppmain01==true)
                {
                    label1.Visible = true;
                    label1.Text = "Birdbaths";
                    Total_No_Plants=0;
                    toolTip1.RemoveAll();
                    intNoImage = 0;
                    textBox1.Text = "";
                    Page_No_ScrollArea = 0;
                    for(int i = 0; i<6;i++)
                    {
                        ImageArea[i].Enabled = true;
                    }
                    textBox1.ReadOnly = true;
                    btnSunLight1.Enabled = false;
                    btnSunLight2.Enabled = false;
                    btnSunLight3.Enabled = false;

                    ImageAreaPicturebox_Null();

                    // Column 1 of the ImportType tables holds the birdbath slots.
                    import_type_index=1;

                    // If slot 0 has no import and lvmode is "on", birdbath1.gif is shown and
                    // image_path[1] becomes "/birdbaths/birdbath1.gif". Otherwise
                    // DefaultImportImage(0) fills the slot.
                    if(ImportTypeArea[0,import_type_index] == 0)
                    {
                        if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
                        {
                            ImageArea[0].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/birdbaths/birdbath1.gif");
                            image_path[1] = @"/birdbaths/birdbath1.gif";
                            toolTip1.SetToolTip(ImageArea[0], "Pixie Birdbath");
                        }
                        else
                        {
                            DefaultImportImage(0);
                        }
                    }
                    else
                    {
                        ImageArea[0].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[0,import_type_index]);
                        image_path[1] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[0,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[0], ImportTypeTooltip[0,import_type_index].ToString());
                    }
                    ImageArea[0].SizeMode = PictureBoxSizeMode.StretchImage;

                    // Worked case with an import: if ImportTypeArea[1,1] is nonzero, slot 1 loads
                    // ImportTypeFilename[1,1] from the folder ImportTypeImageDir[1]. It then
                    // stores ImportTypeImageSubDir[1] followed by that name in image_path[2].
                    if(ImportTypeArea[1,import_type_index] == 0)
                    {
                        if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
                        {
                            ImageArea[1].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/birdbaths/birdbath2.gif");
                            image_path[2] = @"/birdbaths/birdbath2.gif";
                            toolTip1.SetToolTip(ImageArea[1], "Hummingbird Birdbath");
                        }
                        else
                        {
                            DefaultImportImage(1);
                        }
                    }
                    else
                    {
                        ImageArea[1].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[1,import_type_index]);
                        image_path[2] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[1,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[1], ImportTypeTooltip[1,import_type_index].ToString());
                    }
                    ImageArea[1].SizeMode = PictureBoxSizeMode.StretchImage;

                    // Slot 2 uses import row 2 and image_path[3].
                    if(ImportTypeArea[2,import_type_index] == 0)
                    {
                        if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
                        {
                            ImageArea[2].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/birdbaths/birdbath3.gif");
                            image_path[3] = @"/birdbaths/birdbath3.gif";
                            toolTip1.SetToolTip(ImageArea[2], "Frog Bird Feeder");
                        }
                        else
                        {
                            DefaultImportImage(2);
                        }
                    }
                    else
                    {
                        ImageArea[2].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[2,import_type_index]);
                        image_path[3] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[2,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[2], ImportTypeTooltip[2,import_type_index].ToString());
                    }
                    ImageArea[2].SizeMode = PictureBoxSizeMode.StretchImage;

                    // Slot 3 uses import row 3 and image_path[4].
                    if(ImportTypeArea[3,import_type_index] == 0)
                    {
                        if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
                        {
                            ImageArea[3].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/birdbaths/birdbath4.gif");
                            image_path[4] = @"/birdbaths/birdbath4.gif";
                            toolTip1.SetToolTip(ImageArea[3], "Angel Birdbath");
                        }
                        else
                        {
                            DefaultImportImage(3);
                        }
                    }
                    else
                    {
                        ImageArea[3].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[3,import_type_index]);
                        image_path[4] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[3,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[3], ImportTypeTooltip[3,import_type_index].ToString());
                    }
                    ImageArea[3].SizeMode = PictureBoxSizeMode.StretchImage;

                    // Slot 4 uses import row 4 and image_path[5].
                    if(ImportTypeArea[4,import_type_index] == 0)
                    {
                        if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
                        {
                            ImageArea[4].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/birdbaths/birdbath5.gif");
                            image_path[5] = @"/birdbaths/birdbath5.gif";
                            toolTip1.SetToolTip(ImageArea[4], "Double Tray Birdbath");
                        }
                        else
                        {
                            DefaultImportImage(4);
                        }
                    }
                    else
                    {
                        ImageArea[4].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[4,import_type_index]);
                        image_path[5] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[4,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[4], ImportTypeTooltip[4,import_type_index].ToString());
                    }
                    ImageArea[4].SizeMode = PictureBoxSizeMode.StretchImage;

                    // The last slot, 5. Its built-in path or imported path goes to image_path[6].
                    if(ImportTypeArea[5,import_type_index] == 0)
                    {
                        if(System.Configuration.ConfigurationSettings.AppSettings["lvmode"] == "on")
                        {
                            ImageArea[5].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/birdbaths/birdbath6.gif");
                            image_path[6] = @"/birdbaths/birdbath6.gif";
                            toolTip1.SetToolTip(ImageArea[5], "Birdbath #6");
                        }
                        else
                        {
                            DefaultImportImage(5);
                        }
                    }
                    else
                    {
                        ImageArea[5].Image = Image.FromFile(Classes.cAppInfo.RootPath + @"/image/" + ImportTypeImageDir[import_type_index] + @"/" + ImportTypeFilename[5,import_type_index]);
                        image_path[6] = ImportTypeImageSubDir[import_type_index] + ImportTypeFilename[5,import_type_index].ToString();
                        toolTip1.SetToolTip(ImageArea[5], ImportTypeTooltip[5,import_type_index].ToString());
                    }
                    ImageArea[5].SizeMode = PictureBoxSizeMode.StretchImage;
                }
                else
                {
                    // Shown when boolAppmain01 is false; the birdbath slots are left as they were.
                    StaticMessage();
                }
            }
            else
            {
                // Shown when no home image is loaded; apart from db_plants, nothing in the gallery
                // has changed.
                Procedure_SaveLockMessage();
            }
        }
        #endregion
    }
}
