using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Media.Imaging;
using BraleVio.Properties;

namespace BraleVio
{
    public partial class fMain : Form
    {
        /// <summary>
        /// Lays out every control; timerDemo starts enabled, ticking every 180000 ms (three
        /// minutes).
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (fMain));
            ImageArea1 = new PictureBox();
            ImageArea2 = new PictureBox();
            ImageArea3 = new PictureBox();
            ImageArea4 = new PictureBox();
            ImageArea5 = new PictureBox();
            ImageArea6 = new PictureBox();
            lblDownArrow = new Label();
            lblUpArrow = new Label();
            lblTrash = new Label();
            openFileDialog2 = new OpenFileDialog();
            saveFileDialog1 = new SaveFileDialog();
            timerDemo = new Timer(components);
            timerSaveToGallery = new Timer(components);
            timerSnapshot = new Timer(components);
            timerMulchOff = new Timer(components);
            timerReload = new Timer(components);
            timerLoadPlants = new Timer(components);
            textBox1 = new TextBox();
            toolTip1 = new ToolTip(components);
            toolTip2 = new ToolTip(components);
            btnSunLight1 = new Button();
            btnSunLight3 = new Button();
            btnSunLight2 = new Button();
            toolTip3 = new ToolTip(components);
            toolTip4 = new ToolTip(components);
            cmbFreeFormHardscapes = new ComboBox();
            cmbOutdoorLiving = new ComboBox();
            cmbPlantType = new ComboBox();
            cmbResize = new ComboBox();
            cmbHelp = new ComboBox();
            cmbImport = new ComboBox();
            label1 = new Label();
            cMenuRotation = new ContextMenuStrip(components);
            fileToolStripMenuItem = new ToolStripMenuItem();
            tsmiFileLoad = new ToolStripMenuItem();
            tsmiFileClear = new ToolStripMenuItem();
            toolStripSeparator8 = new ToolStripSeparator();
            tsmiFileSnapshot = new ToolStripMenuItem();
            toolStripSeparator9 = new ToolStripSeparator();
            tsmiFilePlantBio = new ToolStripMenuItem();
            tsmiFileViewGallery = new ToolStripMenuItem();
            toolStripSeparator10 = new ToolStripSeparator();
            tsmiFileSaveToGallery = new ToolStripMenuItem();
            toolStripSeparator11 = new ToolStripSeparator();
            tsmiFilePrint = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            hZonetoolmenu = new ToolStripMenuItem();
            toolStripSeparator12 = new ToolStripSeparator();
            tsmiFileClose = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            tsmiFlip = new ToolStripMenuItem();
            resizeToolStripMenuItem = new ToolStripMenuItem();
            tsmiResize10 = new ToolStripMenuItem();
            tsmiResize20 = new ToolStripMenuItem();
            tsmiResize30 = new ToolStripMenuItem();
            tsmiResize40 = new ToolStripMenuItem();
            tsmiResize50 = new ToolStripMenuItem();
            tsmiResize60 = new ToolStripMenuItem();
            tsmiResize70 = new ToolStripMenuItem();
            tsmiResize80 = new ToolStripMenuItem();
            tsmiResize90 = new ToolStripMenuItem();
            tsmiResize100 = new ToolStripMenuItem();
            rotationToolStripMenuItem = new ToolStripMenuItem();
            tsmiRotate90CW = new ToolStripMenuItem();
            tsmiRotate90CCW = new ToolStripMenuItem();
            tsmiRotate180CW = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            gotoWebsiteToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            copyToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            InfoMenuToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            metadataToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator6 = new ToolStripSeparator();
            deleteToolStripMenuItem = new ToolStripMenuItem();
            picBuyNow = new PictureBox();
            ((ISupportInitialize) (ImageArea1)).BeginInit();
            ((ISupportInitialize) (ImageArea2)).BeginInit();
            ((ISupportInitialize) (ImageArea3)).BeginInit();
            ((ISupportInitialize) (ImageArea4)).BeginInit();
            ((ISupportInitialize) (ImageArea5)).BeginInit();
            ((ISupportInitialize) (ImageArea6)).BeginInit();
            cMenuRotation.SuspendLayout();
            ((ISupportInitialize) (picBuyNow)).BeginInit();
            SuspendLayout();
            // 
            // ImageArea1
            // 
            ImageArea1.BackColor = Color.FromArgb(((Int32) (((Byte) (232)))), ((Int32) (((Byte) (252)))), ((Int32) (((Byte) (226)))));
            ImageArea1.BorderStyle = BorderStyle.FixedSingle;
            ImageArea1.Location = new Point(785, 214);
            ImageArea1.Name = "ImageArea1";
            ImageArea1.Size = new Size(86, 78);
            ImageArea1.SizeMode = PictureBoxSizeMode.StretchImage;
            ImageArea1.TabIndex = 199;
            ImageArea1.TabStop = false;
            ImageArea1.MouseDown += ImageArea1_MouseDown;
            // 
            // ImageArea2
            // 
            ImageArea2.BackColor = Color.FromArgb(((Int32) (((Byte) (232)))), ((Int32) (((Byte) (252)))), ((Int32) (((Byte) (226)))));
            ImageArea2.BorderStyle = BorderStyle.FixedSingle;
            ImageArea2.Location = new Point(785, 292);
            ImageArea2.Name = "ImageArea2";
            ImageArea2.Size = new Size(86, 78);
            ImageArea2.TabIndex = 200;
            ImageArea2.TabStop = false;
            ImageArea2.MouseDown += ImageArea2_MouseDown;
            // 
            // ImageArea3
            // 
            ImageArea3.BackColor = Color.FromArgb(((Int32) (((Byte) (232)))), ((Int32) (((Byte) (252)))), ((Int32) (((Byte) (226)))));
            ImageArea3.BorderStyle = BorderStyle.FixedSingle;
            ImageArea3.Location = new Point(785, 370);
            ImageArea3.Name = "ImageArea3";
            ImageArea3.Size = new Size(86, 78);
            ImageArea3.TabIndex = 201;
            ImageArea3.TabStop = false;
            ImageArea3.MouseDown += ImageArea3_MouseDown;
            // 
            // ImageArea4
            // 
            ImageArea4.BackColor = Color.FromArgb(((Int32) (((Byte) (232)))), ((Int32) (((Byte) (252)))), ((Int32) (((Byte) (226)))));
            ImageArea4.BorderStyle = BorderStyle.FixedSingle;
            ImageArea4.Location = new Point(785, 448);
            ImageArea4.Name = "ImageArea4";
            ImageArea4.Size = new Size(86, 78);
            ImageArea4.TabIndex = 202;
            ImageArea4.TabStop = false;
            ImageArea4.MouseDown += ImageArea4_MouseDown;
            // 
            // ImageArea5
            // 
            ImageArea5.BackColor = Color.FromArgb(((Int32) (((Byte) (232)))), ((Int32) (((Byte) (252)))), ((Int32) (((Byte) (226)))));
            ImageArea5.BorderStyle = BorderStyle.FixedSingle;
            ImageArea5.Location = new Point(785, 526);
            ImageArea5.Name = "ImageArea5";
            ImageArea5.Size = new Size(86, 78);
            ImageArea5.TabIndex = 203;
            ImageArea5.TabStop = false;
            ImageArea5.MouseDown += ImageArea5_MouseDown;
            // 
            // ImageArea6
            // 
            ImageArea6.BackColor = Color.FromArgb(((Int32) (((Byte) (232)))), ((Int32) (((Byte) (252)))), ((Int32) (((Byte) (226)))));
            ImageArea6.BorderStyle = BorderStyle.FixedSingle;
            ImageArea6.Location = new Point(785, 604);
            ImageArea6.Name = "ImageArea6";
            ImageArea6.Size = new Size(86, 78);
            ImageArea6.TabIndex = 204;
            ImageArea6.TabStop = false;
            ImageArea6.MouseDown += ImageArea6_MouseDown;
            // 
            // lblDownArrow
            // 
            lblDownArrow.BackColor = Color.Transparent;
            lblDownArrow.Location = new Point(872, 663);
            lblDownArrow.Name = "lblDownArrow";
            lblDownArrow.Size = new Size(14, 16);
            lblDownArrow.TabIndex = 211;
            lblDownArrow.MouseDown += lblDownArrow_MouseDown;
            lblDownArrow.MouseUp += lblDownArrow_MouseUp;
            lblDownArrow.MouseEnter += lblDownArrow_MouseEnter;
            // 
            // lblUpArrow
            // 
            lblUpArrow.BackColor = Color.Transparent;
            lblUpArrow.ForeColor = Color.Transparent;
            lblUpArrow.Location = new Point(872, 218);
            lblUpArrow.Name = "lblUpArrow";
            lblUpArrow.Size = new Size(14, 22);
            lblUpArrow.TabIndex = 210;
            lblUpArrow.MouseDown += lblUpArrow_MouseDown;
            lblUpArrow.MouseUp += lblUpArrow_MouseUp;
            lblUpArrow.MouseEnter += lblUpArrow_MouseEnter;
            // 
            // lblTrash
            // 
            lblTrash.AllowDrop = true;
            lblTrash.BackColor = Color.Transparent;
            lblTrash.Image = (Image) (resources.GetObject("lblTrash.Image"));
            lblTrash.Location = new Point(695, 660);
            lblTrash.Name = "lblTrash";
            lblTrash.Size = new Size(86, 40);
            lblTrash.TabIndex = 220;
            toolTip2.SetToolTip(lblTrash, "Drag a plant image here to delete it from the design");
            lblTrash.MouseLeave += lblTrash_MouseLeave;
            lblTrash.Click += lblTrash_Click;
            lblTrash.MouseEnter += lblTrash_MouseEnter;
            // 
            // saveFileDialog1
            // 
            saveFileDialog1.FileName = "doc1";
            // 
            // timerDemo
            // 
            timerDemo.Enabled = true;
            timerDemo.Interval = 180000;
            timerDemo.Tick += timerDemo_Tick;
            // 
            // timerSaveToGallery
            // 
            timerSaveToGallery.Interval = 500;
            timerSaveToGallery.Tick += timerSaveToGallery_Tick;
            // 
            // timerSnapshot
            // 
            timerSnapshot.Interval = 500;
            timerSnapshot.Tick += timerSnapshot_Tick;
            // 
            // timerMulchOff
            // 
            timerMulchOff.Interval = 1000;
            timerMulchOff.Tick += timerMulchOff_Tick;
            // 
            // timerReload
            // 
            timerReload.Interval = 300;
            timerReload.Tick += timerReload_Tick;
            // 
            // timerLoadPlants
            // 
            timerLoadPlants.Interval = 700;
            timerLoadPlants.Tick += timerLoadPlants_Tick;
            // 
            // textBox1
            // 
            textBox1.BackColor = Color.FromArgb(((Int32) (((Byte) (232)))), ((Int32) (((Byte) (252)))), ((Int32) (((Byte) (226)))));
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.Location = new Point(785, 110);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(100, 14);
            textBox1.TabIndex = 230;
            // 
            // toolTip1
            // 
            toolTip1.AutoPopDelay = 2000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 100;
            // 
            // toolTip2
            // 
            toolTip2.AutoPopDelay = 2000;
            toolTip2.InitialDelay = 500;
            toolTip2.ReshowDelay = 100;
            // 
            // btnSunLight1
            // 
            btnSunLight1.BackColor = Color.White;
            btnSunLight1.Image = (Image) (resources.GetObject("btnSunLight1.Image"));
            btnSunLight1.Location = new Point(783, 173);
            btnSunLight1.Name = "btnSunLight1";
            btnSunLight1.Size = new Size(34, 26);
            btnSunLight1.TabIndex = 240;
            toolTip2.SetToolTip(btnSunLight1, "Sun ");
            btnSunLight1.UseVisualStyleBackColor = false;
            btnSunLight1.Click += btnSunLight1_Click;
            // 
            // btnSunLight3
            // 
            btnSunLight3.BackColor = Color.White;
            btnSunLight3.Image = (Image) (resources.GetObject("btnSunLight3.Image"));
            btnSunLight3.Location = new Point(849, 173);
            btnSunLight3.Name = "btnSunLight3";
            btnSunLight3.Size = new Size(34, 26);
            btnSunLight3.TabIndex = 242;
            toolTip2.SetToolTip(btnSunLight3, "Shade");
            btnSunLight3.UseVisualStyleBackColor = false;
            btnSunLight3.Click += btnSunLight3_Click;
            // 
            // btnSunLight2
            // 
            btnSunLight2.BackColor = Color.White;
            btnSunLight2.Image = (Image) (resources.GetObject("btnSunLight2.Image"));
            btnSunLight2.Location = new Point(816, 173);
            btnSunLight2.Name = "btnSunLight2";
            btnSunLight2.Size = new Size(34, 26);
            btnSunLight2.TabIndex = 241;
            toolTip2.SetToolTip(btnSunLight2, "Part Shade");
            btnSunLight2.UseVisualStyleBackColor = false;
            btnSunLight2.Click += btnSunLight2_Click;
            // 
            // toolTip3
            // 
            toolTip3.AutoPopDelay = 2000;
            toolTip3.InitialDelay = 300;
            toolTip3.ReshowDelay = 100;
            // 
            // cmbFreeFormHardscapes
            // 
            cmbFreeFormHardscapes.BackColor = Color.FromArgb(((Int32) (((Byte) (213)))), ((Int32) (((Byte) (216)))), ((Int32) (((Byte) (221)))));
            cmbFreeFormHardscapes.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFreeFormHardscapes.Items.AddRange(new Object[]
                                                 {
                                                     "Free-Form Hardscapes",
                                                     "Lawn and Mulch",
                                                     "Walkways",
                                                     "Putting Greens"
                                                 });
            cmbFreeFormHardscapes.Location = new Point(15, 82);
            cmbFreeFormHardscapes.MaxDropDownItems = 4;
            cmbFreeFormHardscapes.Name = "cmbFreeFormHardscapes";
            cmbFreeFormHardscapes.Size = new Size(155, 21);
            cmbFreeFormHardscapes.TabIndex = 250;
            cmbFreeFormHardscapes.SelectedIndexChanged += cmbFreeFormHardscapes_SelectedIndexChanged;
            // 
            // cmbOutdoorLiving
            // 
            cmbOutdoorLiving.BackColor = Color.FromArgb(((Int32) (((Byte) (213)))), ((Int32) (((Byte) (216)))), ((Int32) (((Byte) (221)))));
            cmbOutdoorLiving.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOutdoorLiving.Items.AddRange(new Object[]
                                            {
                                                "Outdoor Living Products",
                                                "Arbors",
                                                "Birdbaths",
                                                "Fountains",
                                                "Gazebos",
                                                "Grills & Firepits",
                                                "Lawn Furniture",
                                                "Mailboxes",
                                                "Miscellaneous",
                                                "Planters",
                                                "Putting Green Accessories"
                                            });
            cmbOutdoorLiving.Location = new Point(297, 82);
            cmbOutdoorLiving.MaxDropDownItems = 12;
            cmbOutdoorLiving.Name = "cmbOutdoorLiving";
            cmbOutdoorLiving.Size = new Size(160, 21);
            cmbOutdoorLiving.TabIndex = 260;
            cmbOutdoorLiving.SelectedIndexChanged += cmbOutdoorLiving_SelectedIndexChanged;
            // 
            // cmbPlantType
            // 
            cmbPlantType.BackColor = Color.FromArgb(((Int32) (((Byte) (213)))), ((Int32) (((Byte) (216)))), ((Int32) (((Byte) (221)))));
            cmbPlantType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPlantType.Items.AddRange(new Object[]
                                        {
                                            "Select Plant Type",
                                            "Annuals",
                                            "Biennials",
                                            "Cacti/Succulents",
                                            "Grasses",
                                            "Ground Cover",
                                            "Perennials",
                                            "Roses",
                                            "Shrubs",
                                            "Trees",
                                            "Vines",
                                            "My Plants"
                                        });
            cmbPlantType.Location = new Point(170, 82);
            cmbPlantType.MaxDropDownItems = 12;
            cmbPlantType.Name = "cmbPlantType";
            cmbPlantType.Size = new Size(127, 21);
            cmbPlantType.TabIndex = 270;
            cmbPlantType.SelectedIndexChanged += cmbPlantType_SelectedIndexChanged;
            // 
            // cmbResize
            // 
            cmbResize.BackColor = Color.FromArgb(((Int32) (((Byte) (213)))), ((Int32) (((Byte) (216)))), ((Int32) (((Byte) (221)))));
            cmbResize.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbResize.Items.AddRange(new Object[]
                                     {
                                         "Resize",
                                         "10%",
                                         "20%",
                                         "30%",
                                         "40%",
                                         "50%",
                                         "60%",
                                         "70%",
                                         "80%",
                                         "90%",
                                         "100%"
                                     });
            cmbResize.Location = new Point(457, 82);
            cmbResize.MaxDropDownItems = 11;
            cmbResize.Name = "cmbResize";
            cmbResize.Size = new Size(62, 21);
            cmbResize.TabIndex = 280;
            cmbResize.SelectedIndexChanged += cmbResize_SelectedIndexChanged;
            // 
            // cmbHelp
            // 
            cmbHelp.BackColor = Color.FromArgb(((Int32) (((Byte) (213)))), ((Int32) (((Byte) (216)))), ((Int32) (((Byte) (221)))));
            cmbHelp.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbHelp.Items.AddRange(new Object[]
                                   {
                                       "Select Help Option",
                                       "Help Contents",
                                       "LV Garden Tips",
                                       "About LV"
                                   });
            cmbHelp.Location = new Point(629, 82);
            cmbHelp.MaxDropDownItems = 4;
            cmbHelp.Name = "cmbHelp";
            cmbHelp.Size = new Size(130, 21);
            cmbHelp.TabIndex = 290;
            cmbHelp.SelectedIndexChanged += cmbHelp_SelectedIndexChanged;
            // 
            // cmbImport
            // 
            cmbImport.BackColor = Color.FromArgb(((Int32) (((Byte) (213)))), ((Int32) (((Byte) (216)))), ((Int32) (((Byte) (221)))));
            cmbImport.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbImport.Items.AddRange(new Object[]
                                     {
                                         "Import Options",
                                         "Import On",
                                         "Import Off"
                                     });
            cmbImport.Location = new Point(519, 82);
            cmbImport.MaxDropDownItems = 3;
            cmbImport.Name = "cmbImport";
            cmbImport.Size = new Size(110, 21);
            cmbImport.TabIndex = 295;
            cmbImport.SelectedIndexChanged += cmbImport_SelectedIndexChanged;
            // 
            // label1
            // 
            label1.BackColor = Color.LawnGreen;
            label1.BorderStyle = BorderStyle.FixedSingle;
            label1.Font = new Font("Verdana", 8.5F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            label1.Location = new Point(765, 82);
            label1.Name = "label1";
            label1.Size = new Size(127, 21);
            label1.TabIndex = 300;
            label1.TextAlign = ContentAlignment.MiddleCenter;
            label1.Visible = false;
            // 
            // cMenuRotation
            // 
            cMenuRotation.Items.AddRange(new ToolStripItem[]
                                         {
                                             fileToolStripMenuItem,
                                             toolStripSeparator5,
                                             tsmiFlip,
                                             resizeToolStripMenuItem,
                                             rotationToolStripMenuItem,
                                             toolStripSeparator2,
                                             gotoWebsiteToolStripMenuItem,
                                             toolStripSeparator1,
                                             copyToolStripMenuItem,
                                             toolStripSeparator3,
                                             InfoMenuToolStripMenuItem,
                                             toolStripSeparator6,
                                             deleteToolStripMenuItem
                                         });
            cMenuRotation.Name = "cMenuRotation";
            cMenuRotation.Size = new Size(140, 210);
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
                                                         {
                                                             tsmiFileLoad,
                                                             tsmiFileClear,
                                                             toolStripSeparator8,
                                                             tsmiFileSnapshot,
                                                             toolStripSeparator9,
                                                             tsmiFilePlantBio,
                                                             tsmiFileViewGallery,
                                                             toolStripSeparator10,
                                                             tsmiFileSaveToGallery,
                                                             toolStripSeparator11,
                                                             tsmiFilePrint,
                                                             toolStripSeparator7,
                                                             hZonetoolmenu,
                                                             toolStripSeparator12,
                                                             tsmiFileClose
                                                         });
            fileToolStripMenuItem.Image = Resources.App;
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new Size(139, 22);
            fileToolStripMenuItem.Text = "File";
            // 
            // tsmiFileLoad
            // 
            tsmiFileLoad.Image = (Image) (resources.GetObject("tsmiFileLoad.Image"));
            tsmiFileLoad.Name = "tsmiFileLoad";
            tsmiFileLoad.Size = new Size(155, 22);
            tsmiFileLoad.Text = "Load Image";
            // 
            // tsmiFileClear
            // 
            tsmiFileClear.Image = (Image) (resources.GetObject("tsmiFileClear.Image"));
            tsmiFileClear.Name = "tsmiFileClear";
            tsmiFileClear.Size = new Size(155, 22);
            tsmiFileClear.Text = "Clear Image";
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new Size(152, 6);
            // 
            // tsmiFileSnapshot
            // 
            tsmiFileSnapshot.Image = (Image) (resources.GetObject("tsmiFileSnapshot.Image"));
            tsmiFileSnapshot.Name = "tsmiFileSnapshot";
            tsmiFileSnapshot.Size = new Size(155, 22);
            tsmiFileSnapshot.Text = "Create Snapshot";
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new Size(152, 6);
            // 
            // tsmiFilePlantBio
            // 
            tsmiFilePlantBio.Image = (Image) (resources.GetObject("tsmiFilePlantBio.Image"));
            tsmiFilePlantBio.Name = "tsmiFilePlantBio";
            tsmiFilePlantBio.Size = new Size(155, 22);
            tsmiFilePlantBio.Text = "View Plant Bio";
            // 
            // tsmiFileViewGallery
            // 
            tsmiFileViewGallery.Image = (Image) (resources.GetObject("tsmiFileViewGallery.Image"));
            tsmiFileViewGallery.Name = "tsmiFileViewGallery";
            tsmiFileViewGallery.Size = new Size(155, 22);
            tsmiFileViewGallery.Text = "View Gallery";
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new Size(152, 6);
            // 
            // tsmiFileSaveToGallery
            // 
            tsmiFileSaveToGallery.Image = (Image) (resources.GetObject("tsmiFileSaveToGallery.Image"));
            tsmiFileSaveToGallery.Name = "tsmiFileSaveToGallery";
            tsmiFileSaveToGallery.Size = new Size(155, 22);
            tsmiFileSaveToGallery.Text = "Save To Gallery";
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = "toolStripSeparator11";
            toolStripSeparator11.Size = new Size(152, 6);
            // 
            // tsmiFilePrint
            // 
            tsmiFilePrint.Image = (Image) (resources.GetObject("tsmiFilePrint.Image"));
            tsmiFilePrint.Name = "tsmiFilePrint";
            tsmiFilePrint.Size = new Size(155, 22);
            tsmiFilePrint.Text = "Print Design";
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new Size(152, 6);
            // 
            // hZonetoolmenu
            // 
            hZonetoolmenu.Image = Resources.hardinesszone;
            hZonetoolmenu.Name = "hZonetoolmenu";
            hZonetoolmenu.Size = new Size(155, 22);
            hZonetoolmenu.Text = "Hardiness Zone";
            hZonetoolmenu.Click += hZonetoolmenu_Click;
            // 
            // toolStripSeparator12
            // 
            toolStripSeparator12.Name = "toolStripSeparator12";
            toolStripSeparator12.Size = new Size(152, 6);
            // 
            // tsmiFileClose
            // 
            tsmiFileClose.Name = "tsmiFileClose";
            tsmiFileClose.Size = new Size(155, 22);
            tsmiFileClose.Text = "Close";
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(136, 6);
            // 
            // tsmiFlip
            // 
            tsmiFlip.Name = "tsmiFlip";
            tsmiFlip.Size = new Size(139, 22);
            tsmiFlip.Text = "Flip";
            // 
            // resizeToolStripMenuItem
            // 
            resizeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
                                                      {
                                                          tsmiResize10,
                                                          tsmiResize20,
                                                          tsmiResize30,
                                                          tsmiResize40,
                                                          tsmiResize50,
                                                          tsmiResize60,
                                                          tsmiResize70,
                                                          tsmiResize80,
                                                          tsmiResize90,
                                                          tsmiResize100
                                                      });
            resizeToolStripMenuItem.Name = "resizeToolStripMenuItem";
            resizeToolStripMenuItem.Size = new Size(139, 22);
            resizeToolStripMenuItem.Text = "Resize";
            // 
            // tsmiResize10
            // 
            tsmiResize10.Name = "tsmiResize10";
            tsmiResize10.Size = new Size(103, 22);
            tsmiResize10.Text = "10%";
            // 
            // tsmiResize20
            // 
            tsmiResize20.Name = "tsmiResize20";
            tsmiResize20.Size = new Size(103, 22);
            tsmiResize20.Text = "20%";
            // 
            // tsmiResize30
            // 
            tsmiResize30.Name = "tsmiResize30";
            tsmiResize30.Size = new Size(103, 22);
            tsmiResize30.Text = "30%";
            // 
            // tsmiResize40
            // 
            tsmiResize40.Name = "tsmiResize40";
            tsmiResize40.Size = new Size(103, 22);
            tsmiResize40.Text = "40%";
            // 
            // tsmiResize50
            // 
            tsmiResize50.Name = "tsmiResize50";
            tsmiResize50.Size = new Size(103, 22);
            tsmiResize50.Text = "50%";
            // 
            // tsmiResize60
            // 
            tsmiResize60.Name = "tsmiResize60";
            tsmiResize60.Size = new Size(103, 22);
            tsmiResize60.Text = "60%";
            // 
            // tsmiResize70
            // 
            tsmiResize70.Name = "tsmiResize70";
            tsmiResize70.Size = new Size(103, 22);
            tsmiResize70.Text = "70%";
            // 
            // tsmiResize80
            // 
            tsmiResize80.Name = "tsmiResize80";
            tsmiResize80.Size = new Size(103, 22);
            tsmiResize80.Text = "80%";
            // 
            // tsmiResize90
            // 
            tsmiResize90.Name = "tsmiResize90";
            tsmiResize90.Size = new Size(103, 22);
            tsmiResize90.Text = "90%";
            // 
            // tsmiResize100
            // 
            tsmiResize100.Name = "tsmiResize100";
            tsmiResize100.Size = new Size(103, 22);
            tsmiResize100.Text = "100%";
            // 
            // rotationToolStripMenuItem
            // 
            rotationToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
                                                             {
                                                                 tsmiRotate90CW,
                                                                 tsmiRotate90CCW,
                                                                 tsmiRotate180CW
                                                             });
            rotationToolStripMenuItem.Name = "rotationToolStripMenuItem";
            rotationToolStripMenuItem.Size = new Size(139, 22);
            rotationToolStripMenuItem.Text = "Rotation";
            rotationToolStripMenuItem.Visible = false;
            // 
            // tsmiRotate90CW
            // 
            tsmiRotate90CW.Name = "tsmiRotate90CW";
            tsmiRotate90CW.Size = new Size(113, 22);
            tsmiRotate90CW.Text = "90 CW";
            // 
            // tsmiRotate90CCW
            // 
            tsmiRotate90CCW.Name = "tsmiRotate90CCW";
            tsmiRotate90CCW.Size = new Size(113, 22);
            tsmiRotate90CCW.Text = "90 CCW";
            // 
            // tsmiRotate180CW
            // 
            tsmiRotate180CW.Name = "tsmiRotate180CW";
            tsmiRotate180CW.Size = new Size(113, 22);
            tsmiRotate180CW.Text = "180 CW";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(136, 6);
            // 
            // gotoWebsiteToolStripMenuItem
            // 
            gotoWebsiteToolStripMenuItem.Name = "gotoWebsiteToolStripMenuItem";
            gotoWebsiteToolStripMenuItem.Size = new Size(139, 22);
            gotoWebsiteToolStripMenuItem.Text = "Goto Website";
            gotoWebsiteToolStripMenuItem.Click += gotoWebsiteToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(136, 6);
            // 
            // copyToolStripMenuItem
            // 
            copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            copyToolStripMenuItem.Size = new Size(139, 22);
            copyToolStripMenuItem.Text = "Copy";
            copyToolStripMenuItem.Click += copyToolStripMenuItem_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(136, 6);
            // 
            // InfoMenuToolStripMenuItem
            // 
            InfoMenuToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
                                                             {
                                                                 toolStripSeparator4,
                                                                 metadataToolStripMenuItem
                                                             });
            InfoMenuToolStripMenuItem.Name = "InfoMenuToolStripMenuItem";
            InfoMenuToolStripMenuItem.Size = new Size(139, 22);
            InfoMenuToolStripMenuItem.Text = "Info ...";
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(117, 6);
            // 
            // metadataToolStripMenuItem
            // 
            metadataToolStripMenuItem.Name = "metadataToolStripMenuItem";
            metadataToolStripMenuItem.Size = new Size(120, 22);
            metadataToolStripMenuItem.Text = "Metadata";
            metadataToolStripMenuItem.Click += metadataToolStripMenuItem_Click;
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new Size(136, 6);
            // 
            // deleteToolStripMenuItem
            // 
            deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            deleteToolStripMenuItem.Size = new Size(139, 22);
            deleteToolStripMenuItem.Text = "Delete";
            deleteToolStripMenuItem.Click += deleteToolStripMenuItem_Click;
            // 
            // picBuyNow
            // 
            picBuyNow.BackColor = Color.Transparent;
            picBuyNow.Image = (Image) (resources.GetObject("picBuyNow.Image"));
            picBuyNow.Location = new Point(720, 44);
            picBuyNow.Name = "picBuyNow";
            picBuyNow.Size = new Size(88, 34);
            picBuyNow.SizeMode = PictureBoxSizeMode.AutoSize;
            picBuyNow.TabIndex = 301;
            picBuyNow.TabStop = false;
            toolTip2.SetToolTip(picBuyNow, "Click to Buy the Full Version of BraleVio");
            picBuyNow.Click += picBuyNow_Click;
            // 
            // fMain
            // 
            AllowDrop = true;
            AutoScaleBaseSize = new Size(6, 14);
            BackColor = Color.Gold;
            BackgroundImage = (Image) (resources.GetObject("$this.BackgroundImage"));
            ClientSize = new Size(900, 700);
            Controls.Add(picBuyNow);
            Controls.Add(btnSunLight2);
            Controls.Add(btnSunLight3);
            Controls.Add(btnSunLight1);
            Controls.Add(label1);
            Controls.Add(lblTrash);
            Controls.Add(cmbOutdoorLiving);
            Controls.Add(cmbFreeFormHardscapes);
            Controls.Add(cmbHelp);
            Controls.Add(cmbImport);
            Controls.Add(cmbResize);
            Controls.Add(cmbPlantType);
            Controls.Add(textBox1);
            Controls.Add(lblDownArrow);
            Controls.Add(lblUpArrow);
            Controls.Add(ImageArea1);
            Controls.Add(ImageArea2);
            Controls.Add(ImageArea3);
            Controls.Add(ImageArea4);
            Controls.Add(ImageArea5);
            Controls.Add(ImageArea6);
            Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (0)));
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon) (resources.GetObject("$this.Icon"));
            MaximizeBox = false;
            Name = "fMain";
            SizeGripStyle = SizeGripStyle.Show;
            StartPosition = FormStartPosition.CenterScreen;
            Load += Form1_Load;
            MouseUp += Form1_MouseUp;
            Paint += Form1_Paint;
            MouseEnter += Form1_MouseEnter;
            DoubleClick += Form1_DoubleClick;
            DragDrop += Form1_DragDrop;
            Click += Form1_Click;
            MouseDown += Form1_MouseDown;
            DragEnter += Form1_DragEnter;
            MouseMove += Form1_MouseMove;
            ((ISupportInitialize) (ImageArea1)).EndInit();
            ((ISupportInitialize) (ImageArea2)).EndInit();
            ((ISupportInitialize) (ImageArea3)).EndInit();
            ((ISupportInitialize) (ImageArea4)).EndInit();
            ((ISupportInitialize) (ImageArea5)).EndInit();
            ((ISupportInitialize) (ImageArea6)).EndInit();
            cMenuRotation.ResumeLayout(false);
            ((ISupportInitialize) (picBuyNow)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
