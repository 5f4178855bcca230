/*
 * Event handlers for the main form. Two one-shot timers copy a 752x539 block of the form into
 * MyImage with BitBlt. The snapshot timer offers that image for saving as a JPEG. The reload timer
 * writes it to Temp/Captured.jpg and makes it the only canvas primitive, then starts
 * timerMulchOff, which clears boolmulch on its own later tick. The combo boxes treat index 0 as a
 * resting entry: each nonzero pick stores Combo_index, calls a Procedure_ method that reads the
 * shared fields, and sets the box back to 0. Context-menu items act on the selected primitive
 * _temp, and AddHandlers wires the shared menu handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Configuration; //For the reading of the App.Config file


using System.IO;
using System.Data.SqlClient;
using System.Drawing.Imaging;




using BraleVio.Classes;



namespace BraleVio
{
    /// <summary>
    /// BraleVio 
    /// </summary>
    public partial class fMain : Form {

        #region event handlers
        /// <summary>
        /// Handle timerSnapshot event
        /// </summary>
        private void timerSnapshot_Tick(object sender, EventArgs e) {
            // The timer is switched off first so each start gives one tick. The capture runs only
            // when counter is 1, and counter is reset at the end, so a later tick with no new
            // request does nothing.
            timerSnapshot.Enabled = false;
            if (counter == 1) {

                // The bitmap is created from the form's Graphics so it takes that surface's
                // resolution. The form's device context is then the BitBlt source.
                Graphics g1 = this.CreateGraphics();

                // The previous capture is released before the next one takes its place.
                if (MyImage != null) MyImage.Dispose();
                MyImage = new Bitmap(752, 539, g1);
                Graphics g2 = Graphics.FromImage(MyImage);
                IntPtr dc1 = g1.GetHdc();
                IntPtr dc2 = g2.GetHdc();
                // Copies 752x539 pixels from the form, starting at client point (22,120), to the
                // bitmap's origin. The last argument is the raster-operation code.
                cUtilities.BitBlt(dc2, 0, 0, 752, 539, dc1, 22, 120, 0xCC0020);
                // Both device contexts are released before their Graphics objects are disposed,
                // because a Graphics cannot be used or cleanly disposed while its HDC is still
                // held.
                g1.ReleaseHdc(dc1);
                g2.ReleaseHdc(dc2);
                g1.Dispose();
                g2.Dispose();

                saveFileDialog1.InitialDirectory = @"C:\";
                saveFileDialog1.Filter = "Jpeg Image|*.jpg";
                saveFileDialog1.Title = "BraleVio";
                saveFileDialog1.FileName = "snapshot.jpg";

                // Only OK goes on; on Cancel nothing is written, but counter is still reset below
                // and MyImage keeps the capture.
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    fname = saveFileDialog1.FileName;
                    str = fname;
                    // str1 becomes the bare file name without its last four characters, e.g.
                    // "C:\Designs\yard.jpg" gives "yard.jpg" and then "yard", which is shown in
                    // the success message.
                    int i = str.LastIndexOf(Path.DirectorySeparatorChar);
                    str1 = str.Substring(i + 1);
                    str1 = str1.Remove(str1.Length - 4, 4);
                    string[] parts = fname.Split(Path.DirectorySeparatorChar);
                    this.joinedFolder = "";
                    // Joins every part except the file name, each with a leading separator.
                    // Substring(1) below then removes the first one, e.g.
                    // {"C:","Designs","yard.jpg"} gives "\C:\Designs" and then "C:\Designs".
                    for (i = 0; i < parts.GetUpperBound(0); i++) {
                        this.joinedFolder = this.joinedFolder + Path.DirectorySeparatorChar + parts[i];
                    }
                    snapshotFolder = this.joinedFolder.Substring(1);
                    // Exact, case-sensitive string match, so the Gallery folder is caught only
                    // when the path is spelled the same way as RootPath. The save is refused there
                    // and the gallery's files are left as they are.
                    if (snapshotFolder == Path.Combine(cAppInfo.RootPath, "Gallery")) {
                        MessageBox.Show(this, " Design  exists. Please save in a different Folder.", "BraleVio", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    } else {
                        // FilterIndex is 1-based, and the filter has a single entry, so 1 is the
                        // JPEG choice.
                        if (saveFileDialog1.FilterIndex == 1) {

                            // Written as JPEG whatever extension the user typed.
                            MyImage.Save(fname, System.Drawing.Imaging.ImageFormat.Jpeg);

                            MessageBox.Show(this, " Snapshot '" + str1 + "' saved sucessfully.", "BraleVio", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        }
                    }
                }
                counter = 0;
            }
        }
        /// <summary>
        /// Handle timerMulchOff event
        /// </summary>
        private void timerMulchOff_Tick(object sender, EventArgs e) {
            // A one-shot timer, started at the end of timerReload_Tick. Its only effect is to
            // clear boolmulch after the timer's delay.
            timerMulchOff.Enabled = false;
            boolmulch = false;
        }
        /// <summary>
        /// Handle timerReload event
        /// </summary>
        private void timerReload_Tick(object sender, EventArgs e) {
            // Same capture as the snapshot, but from client point (21,117). The result goes to a
            // fixed temp file instead of a dialog.
            timerReload.Enabled = false;

            // get a graphics session of the whole screen
            Graphics g1 = this.CreateGraphics();

            //Save Image to temp directory so we can use it to pick the pixels.
            if (MyImage != null) MyImage.Dispose();
            MyImage = new Bitmap(752, 539, g1);
            Graphics g2 = Graphics.FromImage(MyImage);
            IntPtr dc1 = g1.GetHdc();
            IntPtr dc2 = g2.GetHdc();
            cUtilities.BitBlt(dc2, 0, 0, 752, 539, dc1, 21, 117, 0xCC0020);
            g1.ReleaseHdc(dc1);
            g2.ReleaseHdc(dc2);
            g1.Dispose();
            g2.Dispose();

            // The fixed name means each reload overwrites the previous Captured.jpg.
            string self = cAppInfo.RootPath + "/Temp/Captured.jpg";
            //Save Whole Screen
            MyImage.Save(self, ImageFormat.Jpeg);

            // Every existing primitive is dropped. The single image of what was just drawn
            // replaces them, so the design is merged into one picture.
            _primitives.Clear();
            this.Invalidate();

            // create new LoadImage primitive
            Primitive mainImg = new LoadImage();
            // set its image file path
            mainImg.FilePath = (cAppInfo.RootPath + "/Temp/Captured.jpg");


            //move the primitive to the end to ensure it is at the back.
            _primitives.Add(mainImg);

            // refresh our canvas
            this.Invalidate();

            //right post pixel pick
            timerMulchOff.Enabled = true;
        }
        /// <summary>
        /// Handle timerLoadPlants event
        /// </summary>
        private void timerLoadPlants_Tick(object sender, EventArgs e) {
            // One-shot: sets the plant-loading state, then queries the plants.
            timerLoadPlants.Enabled = false;

            boolmulch = true;
            boolMulchDisable = false;
            intSunlight = 1;
            GetPlantsFromDB();

        }

        /// <summary>
        /// Index 0 is the resting entry and does nothing, which also makes the reset to 0 at the
        /// end harmless. timerLoadPlants is stopped so a pending tick does not also run
        /// GetPlantsFromDB. Indexes 1-10 set plant_type and call Procedure_Plant_Select; 11 calls
        /// Procedure_MyPlants.
        /// </summary>
        private void cmbPlantType_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbPlantType.SelectedIndex != 0) 
            {
                Combo_index = cmbPlantType.SelectedIndex;
                timerLoadPlants.Enabled = false;
                boolmulch = true;
                boolMulchDisable = true;
                intSunlight = 0;
                plant_type = Combo_index;

                if (Combo_index >= 1 && Combo_index < 11) 
                {
                    Procedure_Plant_Select();
                } 
                else if (Combo_index == 11) 
                {
                    Procedure_MyPlants();
                }

                if (this.boolAppmain01) 
                {
                    this.label1.Visible = true;
                    // The label is read before the reset below, while Combo_index still points at
                    // the chosen item.
                    this.label1.Text = cmbPlantType.Items[Combo_index].ToString();
                }
                cmbPlantType.SelectedIndex = 0;
            }
        }

        private void cmbFreeFormHardscapes_SelectedIndexChanged(object sender, EventArgs e) 
        {
            // Cleared on every change, including the reset to index 0.
            db_plants = false;
            if (cmbFreeFormHardscapes.SelectedIndex != 0) 
            {

                Combo_index = cmbFreeFormHardscapes.SelectedIndex;

                // Index 1 goes to Procedure_Hardscapes, 2 to Procedure_Walkways and 3 to
                // Procedure_Putting_Greens. Any other index only updates the label.
                if (Combo_index == 1) 
                {
                    Procedure_Hardscapes();
                } 
                else if (Combo_index == 2) 
                {
                    Procedure_Walkways();
                } 
                else if (Combo_index == 3) 
                {
                    Procedure_Putting_Greens();
                }

                if (this.boolAppmain01) 
                {
                    this.label1.Visible = true;
                    this.label1.Text = cmbFreeFormHardscapes.Items[Combo_index].ToString();
                }
                cmbFreeFormHardscapes.SelectedIndex = 0;
            }
        }

        private void cmbOutdoorLiving_SelectedIndexChanged(object sender, EventArgs e) {
            // These three flags are set before the index check, so they change even on the reset
            // to 0.
            hardscape = false;
            drag_drop = true;
            db_plants = false;
            if (cmbOutdoorLiving.SelectedIndex != 0) {
                Combo_index = cmbOutdoorLiving.SelectedIndex;
                timerLoadPlants.Enabled = false;
                boolmulch = true;
                boolMulchDisable = true;
                intSunlight = 1;

                drag_drop = true;
                // Each index from 1 to 10 maps to one category procedure in the order below. Other
                // indexes only reset the box.
                if (Combo_index == 1) {
                    Procedure_Arbors();
                } else if (Combo_index == 2) {
                    Procedure_Birdbaths();
                } else if (Combo_index == 3) {
                    Procedure_Fountains();
                } else if (Combo_index == 4) {
                    Procedure_Gazebos();
                } else if (Combo_index == 5) {
                    Procedure_Grills();
                } else if (Combo_index == 6) {
                    Procedure_LawnFurniture();
                } else if (Combo_index == 7) {
                    Procedure_Mailboxes();
                } else if (Combo_index == 8) {
                    Procedure_Misc();
                } else if (Combo_index == 9) {
                    Procedure_Planters();
                } else if (Combo_index == 10) {
                    Procedure_PGAccess();
                }
                cmbOutdoorLiving.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Procedure_Resize reads the size choice from Combo_index. The box is reset to 0 outside
        /// the guard, so a menu-set index is always cleared after use.
        /// </summary>
        private void cmbResize_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbResize.SelectedIndex != 0) {
                Combo_index = cmbResize.SelectedIndex;
                Procedure_Resize();
            }
            cmbResize.SelectedIndex = 0;
        }

        private void cmbHelp_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbHelp.SelectedIndex != 0) {
                Combo_index = cmbHelp.SelectedIndex;
                if (Combo_index == 1) {
                    // Both targets come from the appSettings keys "helpfile" and "tipsurl" in
                    // App.config and are handed to the shell to open.
                    System.Diagnostics.Process.Start(ConfigurationSettings.AppSettings["helpfile"]);
                } else if (Combo_index == 2) {
                    System.Diagnostics.Process.Start(System.Configuration.ConfigurationSettings.AppSettings["tipsurl"]);
                } else if (Combo_index == 3) {
                    // The about box is modal, so the combo resets only after it closes.
                    AboutLV ab = new AboutLV();
                    ab.ShowDialog();
                }
            } cmbHelp.SelectedIndex = 0;
        }


        private void cmbImport_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbImport.SelectedIndex != 0) {
                Combo_index = cmbImport.SelectedIndex;
                // Index 1 turns import on; any other nonzero index turns it off and marks it
                // cancelled.
                if (Combo_index == 1) {
                    import_on = true;
                    import_cancel = false;
                } else {
                    import_on = false;
                    import_cancel = true;
                }
            } cmbImport.SelectedIndex = 0;
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e) {
            // The copy is a new PlantDraw with the same size, location and path. The image is
            // cloned so the copy and the original do not share one Image object.
            PlantDraw b = new PlantDraw();

            try {
                if (_temp != null) {
                    b.Size = _temp.Size;
                    b.Location = _temp.Location;
                    b.theImage = (Image)_temp.theImage.Clone();
                    b.FilePath = _temp.FilePath;
                    DataObject d = new DataObject(b);
                    // The copy is dropped through the normal drop handler with a made-up drop
                    // point. On a form at Left 100, Width 1000 and Top 50, that point is (950,
                    // 190), 150 px in from the right edge and 140 px below the top.
                    int x = this.Left + this.Width - 150;
                    int y = this.Top + 140;
                    DragEventArgs f = new DragEventArgs(d, 0, x, y, DragDropEffects.All, DragDropEffects.Copy);

                    Form1_DragDrop(this, f);
                }
            } catch (Exception err) {
                // Any failure, including one inside Form1_DragDrop, is shown with its message and
                // stack trace.
                MessageBox.Show("Copy Error" + err.Message + " " + err.StackTrace, "Landscape Visions");
            }
        }

        /// <summary>
        /// Returns the first number in the text. "tsmiResize70" gives 70 and "tsmiRotate90CW" gives
        /// 90. A decimal match such as "1.5" fails int.Parse, and text with no digits makes mc[0]
        /// throw; both return 0.
        /// </summary>
        private int getNumbers(string str) {
            try {
                string regexp = @"(\d+\.?\d*|\.\d+)";
                System.Text.RegularExpressions.MatchCollection mc = System.Text.RegularExpressions.Regex.Matches(str, regexp);
                System.Text.RegularExpressions.Match num = mc[0];
                int value = int.Parse(num.ToString());
                return value;
            } catch (Exception) {
                return 0;
            }
        }
        private void tsmiResize_Click_Handler(System.Object sender, System.EventArgs e) {
            if (_temp != null) {
                // The percentage comes from the menu item's Name, so renaming an item changes what
                // it does.
                int val = getNumbers(((ToolStripMenuItem)sender).Name);
                boolResize = true;
                // For example, tsmiResize70 gives 70 / 10 = 7. Setting SelectedIndex raises
                // cmbResize_SelectedIndexChanged, which runs Procedure_Resize with Combo_index 7
                // and then resets the box to 0.
                this.cmbResize.SelectedIndex = val / 10;
            }
        }
       
        private void tsmiRotate_Click_Handler(object sender, EventArgs e) {
            if (_temp != null) {
                string name = ((ToolStripMenuItem)sender).Name;
                // The item's Name (for example "tsmiRotate90CW" or "tsmiFlip") is what Rotate is
                // given to choose the operation.
                _temp.Rotate(name);
                // Procedure_PlantMove runs with boolCancelPlantMove set, and then the drag, move
                // and resize states are all cleared.
                boolCancelPlantMove = true; 
                Procedure_PlantMove();
                _dragging = false;
                boolMove = false;
                boolResize = false;
            }
        }

        private void metadataToolStripMenuItem_Click(object sender, EventArgs e) {
            // The file's properties come back as a list of strings. Each is shown on its own line,
            // and nothing is shown when the list is null.
            System.Collections.ArrayList arr = cUtilities.ShowAllProperties(_temp.FilePath);
            if (arr != null) {
                System.Text.StringBuilder b = new System.Text.StringBuilder();
                foreach (string str in arr) {
                    b.AppendLine(str);
                }
                MessageBox.Show(b.ToString());
            }

        }

        private void gotoWebsiteToolStripMenuItem_Click(object sender, EventArgs e) {
            cImageMetadata obj = new cImageMetadata();
            // The link opens only when the file's properties give a web address (http or https);
            // any other value, such as a program or a file, is not handed to the shell.
            obj.setdata(cUtilities.ShowAllProperties(_temp.FilePath));
            Uri url;
            if (obj.Url != null && Uri.TryCreate(obj.Url, UriKind.Absolute, out url)
                && (url.Scheme == Uri.UriSchemeHttp || url.Scheme == Uri.UriSchemeHttps)) {
                System.Diagnostics.Process.Start(url.AbsoluteUri);
            }

        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e) {
            if (_temp2 != null) {

                // Procedure_PlantToTrash runs first, then the primitive is removed from the list
                // and the canvas is repainted.
                Procedure_PlantToTrash();
                _primitives.Remove(_temp1);
                this.Invalidate();
            }
        }



        #region Menu Event Handling
        private void tsmiFile_ClickHandler(object sender, EventArgs e) {
            // Dispatch goes by the item's Designer Name, and a name not listed here is ignored.
            string name = ((ToolStripMenuItem)sender).Name;
            switch (name) {
                case "tsmiFileLoad":
                    Procedure_LoadImage();
                    break;
                case "tsmiFileClear":
                    Procedure_ClearImage();
                    break;
                case "tsmiFileClose":
                    Procedure_Close();
                    break;
                case "tsmiFilePlantBio":
                    Procedure_Viewplantbio();
                    break;
                case "tsmiFilePrint":
                    Procedure_PrintDesign();
                    break;
                case "tsmiFileSaveToGallery":
                    Procedure_SaveDesign();
                    break;
                case "tsmiFileSnapshot":
                    Procedure_Createsnapshot();
                    break;
                case "tsmiFileViewGallery":
                    Procedure_ViewGallery();
                    break;
            }
        }
        #endregion    //File Menu
        /// <summary>
        /// Subscriptions add up, so calling this more than once would make each handler run once
        /// per call. The resize and rotate items share one handler each, and it tells them apart by
        /// Name.
        /// </summary>
        private void AddHandlers() {
            ImageArea1.DoubleClick += new EventHandler(ImageArea_DoubleClickHandler);
            ImageArea2.DoubleClick += new EventHandler(ImageArea_DoubleClickHandler);
            ImageArea3.DoubleClick += new EventHandler(ImageArea_DoubleClickHandler);
            ImageArea4.DoubleClick += new EventHandler(ImageArea_DoubleClickHandler);
            ImageArea5.DoubleClick += new EventHandler(ImageArea_DoubleClickHandler);
            ImageArea6.DoubleClick += new EventHandler(ImageArea_DoubleClickHandler);

            this.tsmiResize10.Click += new EventHandler(this.tsmiResize_Click_Handler);
            this.tsmiResize20.Click += new EventHandler(this.tsmiResize_Click_Handler);
            this.tsmiResize30.Click += new EventHandler(this.tsmiResize_Click_Handler);
            this.tsmiResize40.Click += new EventHandler(this.tsmiResize_Click_Handler);
            this.tsmiResize50.Click += new EventHandler(this.tsmiResize_Click_Handler);
            this.tsmiResize60.Click += new EventHandler(this.tsmiResize_Click_Handler);
            this.tsmiResize70.Click += new EventHandler(this.tsmiResize_Click_Handler);
            this.tsmiResize80.Click += new EventHandler(this.tsmiResize_Click_Handler);
            this.tsmiResize90.Click += new EventHandler(this.tsmiResize_Click_Handler);
            this.tsmiResize100.Click += new EventHandler(this.tsmiResize_Click_Handler);

            this.tsmiRotate90CW.Click += new EventHandler(this.tsmiRotate_Click_Handler);
            this.tsmiRotate90CCW.Click += new EventHandler(this.tsmiRotate_Click_Handler);
            this.tsmiRotate180CW.Click += new EventHandler(this.tsmiRotate_Click_Handler);
            this.tsmiFlip.Click += new EventHandler(this.tsmiRotate_Click_Handler);



            //Plant Contextual Menu Handleres
            tsmiFileClear.Click += new EventHandler(tsmiFile_ClickHandler);
            tsmiFileLoad.Click += new EventHandler(tsmiFile_ClickHandler);
            tsmiFilePlantBio.Click += new EventHandler(tsmiFile_ClickHandler);
            tsmiFilePrint.Click += new EventHandler(tsmiFile_ClickHandler);
            tsmiFileSaveToGallery.Click += new EventHandler(tsmiFile_ClickHandler);
            tsmiFileSnapshot.Click += new EventHandler(tsmiFile_ClickHandler);
            tsmiFileViewGallery.Click += new EventHandler(tsmiFile_ClickHandler);
            tsmiFileClose.Click += new EventHandler(tsmiFile_ClickHandler);
        }

        private void hZonetoolmenu_Click(object sender, EventArgs e) {
            Procedure_Hardiness();
        }

        private void llblZone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Procedure_Hardiness();
        }

        private void Procedure_Hardiness() {
            Form3 fHardiness = new Form3();
            // The dialog opens showing the current zone. The zone is read back with
            // Convert.ToInt32, which throws if the combo text is not an integer.
            fHardiness.cmbHardiness.Text = hardzone.ToString();
            fHardiness.ShowDialog();
            // Only a dialog that was not cancelled updates flag and hardzone.
            if (!fHardiness.Cancelled) {
                flag = fHardiness.Flag1;
                hardzone = Convert.ToInt32(fHardiness.cmbHardiness.Text);
            }
        }

        private void timerDemo_Tick(object sender, EventArgs e) {
            // The timer is stopped while the modal message is shown, so ticks do not pile up
            // behind it. It is restarted afterwards, so each interval counts from when the box is
            // closed.
            timerDemo.Enabled = false;
            // DemoDisplayCount switches between 0 and 1, so the two messages appear in turn.
            if (DemoDisplayCount == 0) {
                MessageBox.Show("This is a trail version, \nin our Full version our award winning \ndata base has over 1000 plant images.\n\nClick on Buy Now to purchase the Full Version!", "BraleVio Demo Version", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DemoDisplayCount = 1;
            } else {
                MessageBox.Show("This is a trial version, \nin our Full version we offer you the ability to import endless outdoor living products, And, we give you the products to Preview and Purchase!\n\nClick on Buy Now to purchase the Full Version!", "BraleVio Demo Version", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DemoDisplayCount = 0;
            }

            timerDemo.Enabled = true;
        }
        #endregion
    }
}
